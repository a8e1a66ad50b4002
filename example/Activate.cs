#:project ../src
// Does SharePoint's part: activates HelloWorld on a stand-in web for each title given, then deactivates it.
using FeatureSolution1.Features.HelloWorld;
using Microsoft.SharePoint;

foreach (string title in args)
{
    var web = new SPWeb { Title = title };
    var properties = new SPFeatureReceiverProperties { Feature = new SPFeature { Parent = web } };
    var receiver = new HelloWorldEventReceiver();
    receiver.FeatureActivated(properties);
    Console.WriteLine($"Activated: {web.Title} (OriginalTitle: {web.Properties["OriginalTitle"]})");
    receiver.FeatureDeactivating(properties);
    Console.WriteLine($"Deactivated: {web.Title}");
}
