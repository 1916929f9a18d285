// Plays the Android device's part for the stand-in in stubs/Android: it creates MainActivity, calls OnCreate, writes
// the screen to the PNG file that its argument names, and calls OnDestroy.
using Avalonia.Headless;
using ChatGPT.UI.Android;

var activity = new MainActivity();
activity.OnCreate(null);
activity.Screen!.CaptureRenderedFrame()!.Save(args.Length > 0 ? args[0] : "screen.png");
activity.OnDestroy();
