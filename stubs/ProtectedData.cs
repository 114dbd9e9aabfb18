// Stand-in for Windows DPAPI (System.Security.Cryptography.ProtectedData), which only Windows has. The tests
// compile it in place of that package; the app uses the real one. It hands the work on to ASP.NET Core Data
// Protection, one protector purpose per scope and entropy, so that a blob opens only with the entropy it was
// made with, as under DPAPI.
using Microsoft.AspNetCore.DataProtection;

namespace System.Security.Cryptography;

public enum DataProtectionScope
{
    CurrentUser,
    LocalMachine,
}

public static class ProtectedData
{
    private static readonly IDataProtectionProvider Provider = DataProtectionProvider.Create("Muralis");

    public static byte[] Protect(byte[] userData, byte[]? optionalEntropy, DataProtectionScope scope)
        => For(optionalEntropy, scope).Protect(userData);

    public static byte[] Unprotect(byte[] encryptedData, byte[]? optionalEntropy, DataProtectionScope scope)
        => For(optionalEntropy, scope).Unprotect(encryptedData);

    private static IDataProtector For(byte[]? entropy, DataProtectionScope scope)
        => Provider.CreateProtector($"{scope}:{Convert.ToHexString(entropy ?? [])}");
}
