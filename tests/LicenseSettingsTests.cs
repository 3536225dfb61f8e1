using System.Collections.Generic;
using App;
using Xunit;

public class LicenseSettingsTests
{
    [Fact]
    public void EachSetterRaisesItsOwnPropertyName()
    {
        var settings = new LicenseSettings();
        var raised = new List<string>();
        settings.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

        settings.UserName = "Ann";
        settings.UserEmail = "ann@example.org";
        settings.LicenseKey = "ABCD-EFGH";
        settings.Version = "1.0";

        Assert.Equal(new[] { "UserName", "UserEmail", "LicenseKey", "Version" }, raised);
    }

    [Fact]
    public void BuildLicenseInfoNeedsAllThreeFields()
    {
        var settings = new LicenseSettings { UserName = "Ann", UserEmail = "ann@example.org" };
        Assert.Null(settings.BuildLicenseInfo());
        settings.LicenseKey = "ABCD-EFGH";
        settings.UserEmail = "";
        Assert.Null(settings.BuildLicenseInfo());
        settings.UserEmail = "ann@example.org";

        var info = settings.BuildLicenseInfo();

        Assert.Equal("Ann", info.Owner);
        Assert.Equal("ann@example.org", info.Email);
        Assert.Equal("ABCD-EFGH", info.Key);
    }
}
