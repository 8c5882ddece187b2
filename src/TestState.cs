/*
 * MonoBehaviour whose Start and Update are empty, so it adds no behavior.
 */
using DG.Tweening;
using UnityEngine;

public class TestState : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }
}
