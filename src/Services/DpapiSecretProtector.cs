using System.Security.Cryptography;
using System.Text;
using Muralis.Models;

namespace Muralis.Services;

/// <summary>
/// Protects API keys with DPAPI in <see cref="DataProtectionScope.CurrentUser"/> scope: any process this
/// account runs may decrypt, a different Windows account may not. Entropy is a fixed application
/// constant — it scopes the keys to Muralis, but it is not a secret on its own.
/// </summary>
public sealed class DpapiSecretProtector : ISecretProtector
{
    private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("Muralis.ApiKeys.v1");

    public string Protect(string plain)
        => Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(plain), Entropy, DataProtectionScope.CurrentUser));

    public string? Unprotect(string blob)
    {
        // Older blobs carried no entropy; entropied blobs fail no-entropy unprotection and vice versa,
        // so each shape is tried in turn.
        return Decrypt(blob, Entropy) ?? Decrypt(blob, null);
    }

    public bool UpgradeLegacyBlobs(AppConfig config)
    {
        var changed = false;
        // ToList snapshots the entries so replacing values in ApiKeys during the loop does not
        // modify the collection being enumerated.
        foreach (var (id, blob) in config.ApiKeys.ToList())
        {
            // Blobs that already decrypt with the entropy are left untouched, so running this
            // again changes nothing.
            if (Decrypt(blob, Entropy) is not null)
            {
                continue; // already in the entropied shape
            }

            // A blob that decrypts under neither shape is kept as it is, not dropped, and does not
            // count as a change.
            if (Decrypt(blob, null) is { } plain)
            {
                config.ApiKeys[id] = Protect(plain);
                changed = true;
            }
        }

        return changed;
    }

    /// <summary>
    /// Any failure, whether bad Base64, the wrong entropy or another account's blob, comes back as
    /// null instead of an exception.
    /// </summary>
    private static string? Decrypt(string blob, byte[]? entropy)
    {
        try
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(blob), entropy, DataProtectionScope.CurrentUser));
        }
        catch (Exception)
        {
            return null;
        }
    }
}
