// Replacement for the Reporter log viewer: keeps the log lines Unity reports and shows or hides its (undrawn) window.
using System.Collections.Generic;
using UnityEngine;

public class Images
{
    public Texture2D barImage = new Texture2D();
    public Texture2D even_logImage = new Texture2D();
    public GUISkin reporterScrollerSkin = new GUISkin();
}

public class Reporter : MonoBehaviour
{
    public static GUISkin logScrollerSkin;

    public Images images = new Images();
    public List<string> logs = new List<string>();
    public bool show;

    void OnEnable()
    {
        Application.logMessageReceived += CaptureLog;
    }

    void OnDisable()
    {
        Application.logMessageReceived -= CaptureLog;
    }

    void CaptureLog(string condition, string stackTrace, LogType type)
    {
        // Drops the stack trace, which the Reporter log viewer keeps and shows for a selected
        // entry.
        logs.Add(type + ": " + condition);
    }

    public void OnGUIDraw()
    {
        if (!show)
            return;
        foreach (string log in logs)
            GUILayout.Label(log);
    }

    public void Open()
    {
        show = true;
    }

    public void Hide()
    {
        show = false;
    }
}
