using UnityEngine;

/// <summary>
/// 网络在场景里的组件
/// </summary>
public class RaltavexNetMono : MonoBehaviour
{
}
