/*
 * Component holding parallel arrays of digit slot objects and their images.
 */
using UnityEngine;
using UnityEngine.UI;

public class BloodNum : MonoBehaviour
{
    public GameObject[] ListObject;
    public Image[] ListImage;
}
