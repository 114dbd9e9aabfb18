using Muralis.Models;

namespace Muralis.Services;

public interface ISecretProtector
{
    string Protect(string plain);

    /// <summary>Returns null for a blob that cannot be opened.</summary>
    string? Unprotect(string blob);

    /// <summary>Re-protects older blobs in <see cref="AppConfig.ApiKeys"/>; returns whether any changed.</summary>
    bool UpgradeLegacyBlobs(AppConfig config);
}
