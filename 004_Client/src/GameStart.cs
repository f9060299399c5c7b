using UnityEngine;

/// <summary>
/// The start component: the player puts it on the root object. It starts the app with that root
/// and gives it every frame.
/// </summary>
public class GameStart : MonoBehaviour
{
    void Awake()
    {
        GameObject root = gameObject;
        RareApp.Instance().Init(ref root);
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
