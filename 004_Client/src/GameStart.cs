using UnityEngine;

/// <summary>
/// The start component: the player puts it on the root object. It starts the app with that root,
/// loads the config tables (one a frame, from res/), then starts the Lua layer, and gives the app
/// every frame.
/// </summary>
public class GameStart : MonoBehaviour
{
    private TableData tableData;

    void Awake()
    {
        GameObject root = gameObject;
        RareApp.Instance().Init(ref root);
        tableData = new TableData();
        tableData.addEventListener(TableData.EventInitComplete, OnTablesLoaded);
        tableData.initHeadData();
    }

    void OnTablesLoaded(GEvent e)
    {
        Debug.Log("GameStart: " + ClientData.loadingData.total + " config tables loaded");
        LuaSystem.Start();
    }

    void Update()
    {
        RareApp.Instance().PreUpdate(Time.deltaTime);
        RareApp.Instance().Update(Time.deltaTime);
    }

    void LateUpdate()
    {
        RareApp.Instance().LateUpdate(Time.deltaTime);
    }

    void FixedUpdate()
    {
        RareApp.Instance().FixedUpdate(Time.fixedDeltaTime);
    }

    void OnApplicationQuit()
    {
        RareApp.Instance().Release();
    }
}
