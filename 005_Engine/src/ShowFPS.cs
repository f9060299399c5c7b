/*
 * Component that counts frames over real-time intervals of updateInterval seconds and draws the
 * last measured rate as a white label at the bottom-left of the screen.
 */
using UnityEngine;

public class ShowFPS : MonoBehaviour
{
    double lastInterval;

    int currFPS;
    public float updateInterval = 0.5f;
    int frames = 0;
    Rect m_Rect = new Rect();
    GUIStyle m_style = null;
    void Start()
    {
        lastInterval = Time.realtimeSinceStartup;
        frames = 0;
        m_style = new GUIStyle();
        m_style.normal.background = null;
        m_style.normal.textColor = Color.white;
        m_style.fontSize = 12;
    }

    void Update()
    {
        ++frames;
        float timeNow = Time.realtimeSinceStartup;
        if (timeNow > lastInterval + updateInterval)
        {
            // With 30 frames in 0.5 s the rate is 60; the frame count then restarts from this
            // moment.
            currFPS = (int)(frames / (timeNow - lastInterval));
            frames = 0;
            lastInterval = timeNow;
        }
    }

    void OnGUI()
    {
        m_Rect.x = 0;
        m_Rect.y = Screen.height - 25;
        m_Rect.width = 100;
        m_Rect.height = 25;
        GUI.Label(m_Rect, "FPS:" + currFPS, m_style);
    }
}
