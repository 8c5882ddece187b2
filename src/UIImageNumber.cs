/*
 * Shows an integer as a row of digit sprites on child Image components, with a separate image for
 * a minus sign. The value is drawn in Start and on each SetValue call, and SetImages rebuilds the
 * digit list from the children.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

//根据图片组合数值
//图片组填充顺序是从低位到高位
[ExecuteInEditMode]
public class UIImageNumber : MonoBehaviour
{
    public Image flagImage;

    public int value;

    public List<Image> images = new List<Image>();

    public List<Sprite> pics = new List<Sprite>();

    int _lastValue = -1;

    void Start()
    {
        SetValue(value);
    }

    public void SetValue(int value)
    {
        _lastValue = value;
        flagImage.gameObject.SetActive(false);
        //cutdown icon
        for (int i=0;i< this.images.Count; i++)
            this.images[i].gameObject.SetActive(false);

        // Characters map to images from left to right: for 123, images[0] gets pics[1], so pics[d]
        // must hold the sprite for digit d.
        string s = value.ToString();
        int len = s.Length;
        int j = 0;
        for (int i = 0; i < len; i++)
        {
            if (s.Substring(i, 1) == "-")
            {
                flagImage.gameObject.SetActive(true);
            }
            else
            {
                this.images[j].sprite = this.pics[System.Convert.ToInt32(s.Substring(i, 1))];
                images[j].gameObject.SetActive(true);
            }
            // j also advances on the sign, so for -45 images[0] stays hidden and images[1] and
            // images[2] show 4 and 5.
            j++;
        }
    }

    [ContextMenu("SetImages")]
    public void SetImages()
    {
        //根据子节点生成列表
        this.images.Clear();
        for (int i = 0; i < this.transform.childCount; i++)
        {
            Image im = this.transform.GetChild(i).GetComponent<Image>();
            if (im != null)
            {
                if(im.gameObject.name.StartsWith("Num"))
                    this.images.Add(im);
            }
        }
    }
}
