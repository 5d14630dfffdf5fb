// Stand-in for the native popup plug-in (MNPopup). Show prints the title, the message and the
// action titles and keeps the popup until the host chooses one of its actions by title.
using System;
using System.Collections.Generic;
using System.Linq;

public class MNPopup
{
    /// <summary>The popup shown last and not yet answered, for the host to choose from.</summary>
    public static MNPopup Shown { get; private set; }

    private readonly string title, message;
    private readonly List<(string title, Action action)> actions = new List<(string, Action)>();
    private Action onDismiss;

    public MNPopup(string title, string message) { this.title = title; this.message = message; }

    public void AddAction(string actionTitle, Action action) { actions.Add((actionTitle, action)); }
    public void AddDismissListener(Action listener) { onDismiss = listener; }

    public void Show()
    {
        UnityEngine.Debug.Log("popup: " + title + " / " + message + " [" + string.Join("] [", actions.Select(a => a.title)) + "]");
        Shown = this;
    }

    /// <summary>Runs the action with that title, then the dismiss listener; false if there is none.</summary>
    public static bool Choose(string actionTitle)
    {
        MNPopup popup = Shown;
        Action action = popup?.actions.FirstOrDefault(a => a.title == actionTitle).action;
        if (action == null) return false;
        Shown = null;
        action();
        popup.onDismiss?.Invoke();
        return true;
    }
}
