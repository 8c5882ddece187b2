/*
 * Forwards each Unity GUI pass to the Reporter and GameGM on this object, and shows the canvas's
 * Layer_GUIMask child only while this component is enabled.
 */
using UnityEngine;

public class ReporterGUI : MonoBehaviour
{
    public Reporter reporter;
    public GameGM gameGM;

    public  Transform layerGUIMask;

    void Awake()
    {
        reporter = gameObject.GetComponent<Reporter>();

        gameGM = gameObject.GetComponent<GameGM>();
        // Adding a GameGM when absent gives OnGUI a draw target.
        if (gameGM == null)
            gameGM = gameObject.AddComponent<GameGM>();

        GameObject canvas = GameObject.Find("Canvas");
        if (canvas != null)
            layerGUIMask = canvas.transform.Find("Layer_GUIMask");
    }

    void OnGUI()
    {

        reporter.OnGUIDraw();

        gameGM.OnGUIDraw();
    }
    void OnEnable()
    {
        // Awake runs before the first OnEnable, so the mask lookup has already happened; with no
        // Canvas or mask child this does nothing.
        if (layerGUIMask != null)
        {
            layerGUIMask.gameObject.SetActive(true);
        }
    }

    void OnDisable()
    {
        if (layerGUIMask != null)
        {
            layerGUIMask.gameObject.SetActive(false);
        }
    }

}
