/*
 * Tests IronSourceTracebackIntegration through its non-public static Instance property, checking
 * its identity strings, dependency paths and empty native class names.
 */
using System.Reflection;
using Soomla.Traceback.Integrations;
using Xunit;

public class JobTests
{
    static NativeTracebackIntegration Instance() =>
        (NativeTracebackIntegration)typeof(IronSourceTracebackIntegration)
            .GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

    [Fact]
    public void Identity()
    {
        var integration = Instance();
        // Two reads of Instance must return the same object, not a new one each time.
        Assert.Same(integration, Instance());
        Assert.Equal("supersonic", integration.GetIntegrationName());
        Assert.Equal("IronSource", integration.GetIntegrationDisplayName());
        Assert.Equal("4.0.1", integration.GetIntegrationVersion());
    }

    [Fact]
    public void NativeParts()
    {
        var integration = Instance();
        var dependencies = integration.GetDependencies();
        string[] expected = {
            "Plugins/iOS/SoomlaTraceback/libIronSourceTracebackIntegration.a",
            "Plugins/Android/SoomlaTraceback/libs/IronSourceTracebackIntegration.jar" };
        Assert.Equal(expected, dependencies);
        // Overwriting an element of the returned array must not change what the next
        // GetDependencies call returns, so callers cannot alter the integration's list through it.
        dependencies[0] = "changed";
        Assert.Equal(expected, integration.GetDependencies());
        Assert.Equal("", integration.GetiOSClassName());
        Assert.Equal("", integration.GetAndroidClassName());
    }
}
