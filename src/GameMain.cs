/*
 * Ties Unity's lifecycle to Game: Start installs it, Update pumps it each frame, and OnDestroy
 * tears it down.
 */
using UnityEngine;

/// <summary>
/// 启动场景上的入口组件
/// </summary>
public class GameMain : MonoBehaviour
{
    void Start()
    {
        StartCoroutine(Game.Install(gameObject));
    }

    void Update()
    {
        Game.Update();
    }

    void OnDestroy()
    {
        Game.OnDestroy();
    }
}
