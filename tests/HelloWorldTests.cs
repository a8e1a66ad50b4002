/*
 * Checks the HelloWorld receiver on in-memory webs: activating then deactivating should set the
 * title to Hello World and then restore it, while deactivating alone should leave the title as it
 * was.
 */
#:package xunit.v3@3.2.2
#:project ../src
using FeatureSolution1.Features.HelloWorld;
using Microsoft.SharePoint;
using Xunit;

public class HelloWorldReceiverTests
{
    static SPFeatureReceiverProperties On(SPWeb web)
    {
        return new SPFeatureReceiverProperties { Feature = new SPFeature { Parent = web } };
    }

    [Fact]
    public void ActivationSetsHelloWorldAndDeactivationRestoresTitle()
    {
        var web = new SPWeb { Title = "Team Site" };
        var receiver = new HelloWorldEventReceiver();
        receiver.FeatureActivated(On(web));
        Assert.Equal("Hello World", web.Title);
        receiver.FeatureDeactivating(On(web));
        Assert.Equal("Team Site", web.Title);
    }

    [Fact]
    public void DeactivationWithNothingStoredLeavesTitle()
    {
        var web = new SPWeb { Title = "Team Site" };
        // The web's property bag is still empty here, as no activation ran first.
        new HelloWorldEventReceiver().FeatureDeactivating(On(web));
        Assert.Equal("Team Site", web.Title);
    }
}
