// Stand-in for the haptics plug-in (TapticPlugin). There is no device: each call prints the
// feedback it would give.
namespace TapticPlugin
{
    public enum ImpactFeedback { Light, Midium, Heavy }
    public enum NotificationFeedback { Success, Warning, Error }

    public static class TapticManager
    {
        public static void Impact(ImpactFeedback feedback) { UnityEngine.Debug.Log("haptic impact " + feedback); }
        public static void Notification(NotificationFeedback feedback) { UnityEngine.Debug.Log("haptic notification " + feedback); }
        public static void Selection() { UnityEngine.Debug.Log("haptic selection"); }
    }
}
