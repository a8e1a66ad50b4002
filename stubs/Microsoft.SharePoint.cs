// Stand-in for SharePoint's server object model, holding only what the receiver calls.
using System.Collections.Generic;

namespace Microsoft.SharePoint
{
    public abstract class SPFeatureReceiver
    {
        public abstract void FeatureActivated(SPFeatureReceiverProperties properties);
        public abstract void FeatureDeactivating(SPFeatureReceiverProperties properties);
    }

    public class SPFeatureReceiverProperties
    {
        public SPFeature Feature { get; set; }
    }

    public class SPFeature
    {
        public object Parent { get; set; }
    }

    // Webs live in memory here, so both Update methods have nothing to save.
    public class SPWeb
    {
        public string Title { get; set; }
        public SPPropertyBag Properties { get; } = new SPPropertyBag();
        public void Update() { }
    }

    public class SPPropertyBag : Dictionary<string, string>
    {
        public void Update() { }
    }
}
