/*
 * Describes one native traceback integration to its base class through fixed strings: an internal
 * name, a display name, a version, the iOS and Android library paths it depends on, and native
 * class names, plus a single lazily created instance.
 */
namespace Soomla.Traceback.Integrations
{
    public class IronSourceTracebackIntegration : NativeTracebackIntegration
    {
        private const string TAG = "SoomlaTraceback IronSourceIntegration";

        private static IronSourceTracebackIntegration instance;

        private IronSourceTracebackIntegration()
        {
        }

        /// <summary>
        /// The private constructor leaves this getter as the only place in the class that creates
        /// an instance; the first read creates it and later reads return the same object.
        /// </summary>
        private static IronSourceTracebackIntegration Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new IronSourceTracebackIntegration();
                }
                return instance;
            }
        }

        public override string GetIntegrationName()
        {
            return "supersonic";
        }

        public override string GetIntegrationDisplayName()
        {
            return "IronSource";
        }

        public override string GetIntegrationVersion()
        {
            return "4.0.1";
        }

        public override string[] GetDependencies()
        {
            // The iOS static library comes first and the Android jar second, both given as
            // relative paths.
            return new string[]{
                "Plugins/iOS/SoomlaTraceback/libIronSourceTracebackIntegration.a",
                "Plugins/Android/SoomlaTraceback/libs/IronSourceTracebackIntegration.jar"
            };
        }

        public override string GetiOSClassName()
        {
            return "";
        }

        public override string GetAndroidClassName()
        {
            return "";
        }
    }
}
