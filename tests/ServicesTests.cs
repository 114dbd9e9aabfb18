/*
 * Checks each service in turn. An API key survives a protect and unprotect round trip, older blobs
 * are upgraded once while unreadable ones are kept, each fetch failure kind maps to its resource
 * message, the wallpaper position is written only when it changes, and every declared string key
 * has resource text.
 */
using System.Security.Cryptography;
using System.Text;
using Muralis.Models;
using Muralis.Resources;
using Muralis.Services;
using Muralis.Services.Sources;

namespace Muralis.Tests;

public sealed class ServicesTests
{
    private readonly ISecretProtector _protector = new DpapiSecretProtector();

    [Fact]
    public void ProtectedKeyOpensAgain()
        => Assert.Equal("key", _protector.Unprotect(_protector.Protect("key")));

    [Fact]
    public void LegacyBlobsAreUpgradedOnceAndUnreadableOnesKept()
    {
        // A blob made directly through ProtectedData with no entropy stands for the older format,
        // which Unprotect still opens.
        var legacy = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes("old"), null, DataProtectionScope.CurrentUser));
        // An entry that cannot be opened; the upgrade must leave it as it is.
        var unreadable = Convert.ToBase64String(new byte[64]);
        var config = new AppConfig { ApiKeys = { ["legacy"] = legacy, ["unreadable"] = unreadable } };
        Assert.Equal("old", _protector.Unprotect(legacy));

        Assert.True(_protector.UpgradeLegacyBlobs(config));
        var upgraded = new Dictionary<string, string>(config.ApiKeys);
        // A second pass finds nothing left to upgrade, so it returns false and leaves the
        // dictionary equal to the copy.
        Assert.False(_protector.UpgradeLegacyBlobs(config));

        Assert.NotEqual(legacy, upgraded["legacy"]);
        Assert.Equal("old", _protector.Unprotect(upgraded["legacy"]));
        Assert.Equal(upgraded, config.ApiKeys);
        Assert.Equal(unreadable, config.ApiKeys["unreadable"]);
        Assert.Null(_protector.Unprotect(unreadable));
    }

    /// <summary>
    /// Http with no status falls back to the generic message; with a status, the next test expects
    /// the formatted text.
    /// </summary>
    [Theory]
    [InlineData(FetchFailureKind.Timeout, "FetchFailure_Timeout")]
    [InlineData(FetchFailureKind.Network, "FetchFailure_Network")]
    [InlineData(FetchFailureKind.NoResults, "FetchFailure_NoResults")]
    [InlineData(FetchFailureKind.UnexpectedResponse, "FetchFailure_UnexpectedResponse")]
    [InlineData(FetchFailureKind.InvalidImage, "FetchFailure_InvalidImage")]
    [InlineData(FetchFailureKind.Http, "FetchFailure_Other")]
    public void EachFailureKindHasItsMessage(FetchFailureKind kind, string key)
        => Assert.Equal(Strings.ResourceManager.GetString(key), FetchFailureText.Describe(new FetchFailure(kind)));

    [Fact]
    public void HttpFailureNamesItsStatus()
        => Assert.Equal(string.Format(Strings.FetchFailure_HttpFormat, 503), FetchFailureText.Describe(new FetchFailure(FetchFailureKind.Http, 503)));

    [Fact]
    public void PositionIsWrittenOnlyWhenItDiffers()
    {
        var session = new DesktopWallpaperSession();

        // The first call writes Fill and reports a change; the second finds Fill already set and
        // skips the write.
        Assert.True(session.EnsurePosition(DesktopWallpaperPosition.Fill));
        Assert.False(session.EnsurePosition(DesktopWallpaperPosition.Fill));
        Assert.Equal(DesktopWallpaperPosition.Fill, session.Api.GetPosition());
    }

    [Fact]
    public void EveryStringKeyIsAResource()
    {
        var keys = typeof(StringKeys).GetFields().Select(field => (string)field.GetValue(null)!);

        Assert.All(keys, key => Assert.False(string.IsNullOrEmpty(Strings.ResourceManager.GetString(key)), key));
    }
}
