/*
 * Holds sprites picked by index, either returned, with null when out of range, or set on this
 * object's Image.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteCache : MonoBehaviour {
	public Sprite[] spritesArray;
	
	public Sprite GetSprite(int index)
    {
        if (index >= 0 && index < spritesArray.Length)
        {
            return spritesArray[index];
        }
        return null;
    }
	
	public void SetImage(int index)
	{
		Image image = GetComponent<Image>();
		if(image != null)
		{
			image.sprite = spritesArray[index];
		}
	}
}
