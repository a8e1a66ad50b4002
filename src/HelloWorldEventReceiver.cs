using Microsoft.SharePoint;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace FeatureSolution1.Features.HelloWorld
{
    /// <summary>
    /// This class handles events raised during feature activation and deactivation.
    /// </summary>
    /// <remarks>
    /// The GUID attached to this class may be used during packaging and should not be modified.
    /// </remarks>

    [Guid("7e41f682-53fb-4321-a5d2-72674be4bb31")]
    public class HelloWorldEventReceiver : SPFeatureReceiver
    {
        public override void FeatureActivated(SPFeatureReceiverProperties properties)
        {
            // The cast assumes a web-scoped feature; any other scope makes Parent a different type
            // and throws.
            SPWeb web = (SPWeb)properties.Feature.Parent;
            web.Properties["OriginalTitle"] = web.Title;
            // The saved title lives in the web's property bag, which Properties.Update persists;
            // setting the key alone would be lost, so deactivation would find nothing to restore.
            web.Properties.Update();
            web.Title = "Hello World";
            web.Update();
        }

        public override void FeatureDeactivating(SPFeatureReceiverProperties properties)
        {
            SPWeb web = (SPWeb)properties.Feature.Parent;
            // Without a stored title, such as after activation failed early, the current title is
            // left as is.
            if (web.Properties.ContainsKey("OriginalTitle"))
            {
                web.Title = web.Properties["OriginalTitle"];
                web.Update();
            }
        }
    }
}
