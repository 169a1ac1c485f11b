// Plays the host (the crash-reporting SDK) that loads the integration by reflection.
#:project ../src
#:property Nullable=disable
#:property PublishAot=false
using System;
using System.Reflection;
using Soomla.Traceback.Integrations;

// Reads the non-public static Instance property of IronSourceTracebackIntegration by reflection
// and casts it to the NativeTracebackIntegration base. It then prints the integration's names,
// version and native class names, followed by each dependency path on its own line.
var integration = (NativeTracebackIntegration)typeof(IronSourceTracebackIntegration)
    .GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
Console.WriteLine(integration.GetIntegrationDisplayName());
Console.WriteLine(integration.GetIntegrationName());
Console.WriteLine(integration.GetIntegrationVersion());
Console.WriteLine("iOS class: " + integration.GetiOSClassName());
Console.WriteLine("Android class: " + integration.GetAndroidClassName());
foreach (var dependency in integration.GetDependencies())
    Console.WriteLine(dependency);
