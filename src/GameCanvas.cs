/*
 * Finds the scene object named "Canvas" the first time main is read, then keeps its Canvas
 * component for later reads.
 */
using UnityEngine;


public class GameCanvas
{
    private Canvas _main;

    public Canvas main
    {
        get
        {
            if (_main == null)
            {
                var canvasObj = GameObject.Find("Canvas");
                _main = canvasObj.GetComponent<Canvas>();
            }
            return _main;
        }
    }

    public enum CanvaType
    {
        Main = 0,
    }

}
