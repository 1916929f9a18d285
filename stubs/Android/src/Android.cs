// Stand-in for the parts of the Android API that ChatGPT.UI.Android calls; the Android SDK and its workload can't
// be had here. stubs/AndroidHost plays the device that calls the activity's lifecycle methods.
using System;

namespace Android.Runtime
{
    /// <summary>
    /// Stand-in: on Android this updates the resource ids of referenced libraries; here there are none to update.
    /// </summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.OS
{
    /// <summary>
    /// Stand-in for the saved instance state handed to an activity.
    /// </summary>
    public class Bundle
    {
    }
}

namespace Android.App
{
    /// <summary>
    /// Stand-in for the attribute that names an activity and marks the launcher activity in the manifest.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string? Label { get; set; }

        public bool MainLauncher { get; set; }
    }

    /// <summary>
    /// Stand-in for an Android activity: the device calls OnCreate when it starts and OnDestroy when it ends.
    /// </summary>
    public class Activity
    {
        protected internal virtual void OnCreate(Android.OS.Bundle? savedInstanceState)
        {
        }

        protected internal virtual void OnDestroy()
        {
        }
    }
}
