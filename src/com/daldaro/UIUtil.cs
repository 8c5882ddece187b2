/*
 * Static helpers for uGUI layout, screen placement, graying, button effects, music and layers. The
 * placement helpers turn world points into screen pixels with Camera.main, then into a
 * RectTransform's local space with a canvas camera. The music helpers go through the shared
 * AudioManager at Game.audio and parse music keys back into AudioMusicType.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace com.daldaro
{
    /// <summary>
    /// 界面工具
    /// </summary>
    public class UIUtil
    {
        /// <summary>
        /// 把锚点设到自身的四个角上, 之后随父节点一起拉伸
        /// </summary>
        public static void AchorSelf(RectTransform rectTransform)
        {
            // The parent must be a RectTransform, or the cast throws, and it must have nonzero
            // width and height, because the anchors are fractions of its size.
            Rect parentRect = ((RectTransform)rectTransform.parent).rect;
            Rect rect = rectTransform.rect;
            // localPosition is measured from the parent's pivot and rect.x from the element's own
            // pivot, so adding them and subtracting parentRect.x gives the distance from the
            // parent's left edge to the element's left edge.
            float minX = rectTransform.localPosition.x + rect.x - parentRect.x;
            float minY = rectTransform.localPosition.y + rect.y - parentRect.y;
            // For example, take a parent of 200x100 with a centre pivot (parentRect.x = -100, y =
            // -50) and a child of 40x20 with a centre pivot at local (10, 0): minX = 10 - 20 + 100
            // = 90 and minY = 0 - 10 + 50 = 40, so anchorMin = (0.45, 0.4) and anchorMax = (0.65,
            // 0.6).
            rectTransform.anchorMin = new Vector2(minX / parentRect.width, minY / parentRect.height);
            rectTransform.anchorMax = new Vector2((minX + rect.width) / parentRect.width, (minY + rect.height) / parentRect.height);
            // A zero size delta and a zero anchored position make the rect match the anchor box
            // exactly, so the element keeps its current place and size but now stretches with its
            // parent.
            rectTransform.sizeDelta = Vector2.zero;
            rectTransform.anchoredPosition = Vector2.zero;
        }

        /// <summary>
        /// 把界面元素放到世界坐标 world 在屏幕上的位置, 再偏移 (x, y)
        /// </summary>
        public static void SetPosition(Canvas canvas, Vector3 world, RectTransform rectTransform, float x = 0, float y = 0)
        {
            Vector2 local;
            // canvas.worldCamera is null for an overlay canvas, which RectTransformUtility treats
            // as a plain screen point; the screen point itself always comes from Camera.main,
            // whatever camera the canvas uses.
            RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)rectTransform.parent, WorldToScreenPoint(world), canvas.worldCamera, out local);
            // The result is in the parent's local space, the same space localPosition uses; z is
            // forced to 0, and the offset is added in the parent's local units.
            rectTransform.localPosition = new Vector3(local.x + x, local.y + y, 0);
        }

        public static Vector2 ScreenPointToLocalPointInRectangle(RectTransform rectTransform, Vector2 screenPoint)
        {
            Vector2 local;
            // Unlike SetPosition, this always uses the camera of Game.canvas.main rather than a
            // canvas passed in.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, screenPoint, Game.canvas.main.worldCamera, out local);
            return local;
        }

        public static Vector2 WorldToScreenPoint(Vector3 world)
        {
            return Camera.main.WorldToScreenPoint(world);
        }

        public static Vector2 GetCanvasSizeDelta()
        {
            return ((RectTransform)Game.canvas.main.transform).sizeDelta;
        }

        /// <summary>transform 下所有图片置灰或恢复</summary>
        public static void SetImageGray(Transform transform, bool gray)
        {
            // Passing true includes inactive children, and the transform's own Image is included
            // as well.
            foreach (Image image in transform.GetComponentsInChildren<Image>(true))
                SetImageGray(image, gray);
        }

        public static void SetImageGray(Image image, bool gray)
        {
            // Gray tints the image colour, and restoring sets it to white, so any colour the image
            // had before graying is lost.
            image.color = gray ? Color.gray : Color.white;
        }

        public static void AddButtonScaleEffect(Transform transform)
        {
            // The check keeps a second DoButtonTween from being added to the same object.
            if (transform.GetComponent<DoButtonTween>() == null)
                transform.gameObject.AddComponent<DoButtonTween>();
        }

        public static void RemoveButtonScaleEffect(Transform transform)
        {
            DoButtonTween tween = transform.GetComponent<DoButtonTween>();
            // Destroy takes effect at the end of the frame, so the component still exists for the
            // rest of this frame.
            if (tween != null)
                UnityEngine.Object.Destroy(tween);
        }

        /// <summary>musicKey 是 SoundKeys 的音乐 key, 如 Music_Lobby; 为空时停止音乐</summary>
        public static void PlayMusic(string musicKey, float volume = 1)
        {
            // A null or empty key stops the music instead of being parsed.
            if (string.IsNullOrEmpty(musicKey))
            {
                StopMusic();
                return;
            }
            // The first six characters are cut off whatever they are: Music_Battle_01 gives
            // Battle_01, which is parsed case-sensitively to AudioMusicType.Battle_01. A name that
            // is not in the enum throws ArgumentException, and a key shorter than six characters
            // throws ArgumentOutOfRangeException.
            AudioMusicType music = (AudioMusicType)Enum.Parse(typeof(AudioMusicType), musicKey.Substring("Music_".Length));
            // PlayMusic returns an invalid instance when music is off, so the volume is set only
            // on a track that started. This overrides the volume PlayMusic set: for example,
            // volume 0.5 with volumeMusic 0.8 gives 0.4.
            if (Game.audio.PlayMusic(music).isValid())
                Game.audio.currentMusicEventInstance.setVolume(volume * Game.audio.setting.volumeMusic);
        }

        public static void StopMusic()
        {
            Game.audio.StopMusic();
        }

        /// <summary>重新播放界面特效</summary>
        public static void PlayUIEffect(Transform effect)
        {
            // Turning the object off and back on runs OnDisable and OnEnable on it and its active
            // children, so components that start their effect in OnEnable run it again.
            effect.gameObject.SetActive(false);
            effect.gameObject.SetActive(true);
        }

        /// <summary>含有字母, 数字(包括汉字)以外的字符时为 true</summary>
        public static bool DetectChar(string text)
        {
            // Checks each UTF-16 char in turn: an empty string gives false, "abc1" gives false and
            // "a b" gives true. Each half of a surrogate pair, such as an emoji, is not a letter,
            // so emoji give true.
            foreach (char c in text)
                if (!char.IsLetterOrDigit(c))
                    return true;
            return false;
        }

        public static void UIAudio(Transform transform)
        {
            UIAudio(transform.gameObject);
        }

        /// <summary>go 下所有按钮点击时播放按钮音效</summary>
        public static void UIAudio(GameObject go)
        {
            // Each call adds another listener to every button, including inactive ones, so calling
            // it twice on the same object plays the click sound twice per click.
            foreach (Button button in go.GetComponentsInChildren<Button>(true))
                button.onClick.AddListener(() => Game.audio.UIButtonClick(true));
        }

        public static void SetLayer(GameObject go, int layer)
        {
            go.layer = layer;
            // Enumerating a Transform visits only its direct children, and the recursion then
            // covers every descendant, inactive ones included.
            foreach (Transform child in go.transform)
                SetLayer(child.gameObject, layer);
        }
    }
}
