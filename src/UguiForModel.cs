/*
 * Shows a 3D model inside a UI RawImage by giving the component its own camera that renders into a
 * texture. Awake clones the object of Game.camera.model under the same parent, allocates a
 * temporary RenderTexture of width by height, and gives TransformUtils.SetPositionY a height
 * derived from window. If there is no template camera, the RawImage is hidden and each load call
 * tries AddCamera again. GetModel and GetWeaponModel destroy the previous object, load a prefab
 * through Game.asset and parent it under the cloned camera, set a pose, field of view and
 * animation per window, then bind the texture to both the camera and the RawImage. Dragging spins
 * the shown object, and clicks go to onClick.
 */
using com.daldaro;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(RawImage))]
public class UguiForModel:MonoBehaviour,IDragHandler,IPointerClickHandler
{
    /// <summary>
    /// Picks the pose, field of view and animation used in SetParameterByWindow and
    /// SetWeaponParaWindow, and sets the name and height of the cloned camera, which are read once
    /// in Awake.
    /// </summary>
    public TextureRenderWindow window = TextureRenderWindow.Other;
    private RenderTexture mTexture;
    /// <summary>
    /// The object currently on show: the model itself after GetModel, or an empty holder wrapping
    /// the model after GetWeaponModel; OnDrag rotates it.
    /// </summary>
    private GameObject mObj;
    private Camera modelCamera;
    private RawImage mRawImage;
    private GameObject newCamera;
    /// <summary>
    /// Taken from the model in GetModel; ChangeWeapon and the window setup depend on it.
    /// </summary>
    private AnimatorManager animatorManager;
    public bool bRotate = true;
    public Action<GameObject, PointerEventData > onClick;
    public int width = 256;
    public int height = 256;
    /// <summary>
    /// Height step per window value: with offsetY 50, a window whose integer value is 2 gives a
    /// height of 3 * 50 = 150.
    /// </summary>
    float offsetY = 50;
    void Awake()
    {
        AddCamera();
    }

    private void AddCamera()
    {
        if (Game.camera.model != null)
        {
            // A 24-bit depth buffer lets the camera depth-sort the model; the texture is released
            // in OnDestroy.
            mTexture = RenderTexture.GetTemporary(width, height, 24, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Default);
            mTexture.antiAliasing = 1;
            newCamera=GameObject.Instantiate(Game.camera.model.gameObject, Game.camera.model.transform.parent);
            newCamera.name = window.ToString() + "_Camera";
            TransformUtils.SetPositionY(newCamera.transform, (((int)window) + 1) * offsetY);
            modelCamera=newCamera.GetComponent<Camera>();
            modelCamera.enabled = true;
            mRawImage = gameObject.GetComponent<RawImage>();
            // With bRotate false the RawImage is not a raycast target, so OnDrag and
            // OnPointerClick receive no events from it.
            mRawImage.raycastTarget= bRotate ;
            mRawImage.enabled = true;
        }
        else
        {
            // modelCamera stays null here, so GetModel and GetWeaponModel call AddCamera again
            // before loading.
            mRawImage = gameObject.GetComponent<RawImage>();
            mRawImage.enabled = false;
        }
    }

    void OnEnable()
    {
        if (newCamera!=null)
        {
            newCamera.SetActive(true);
            // Unity's bool check is false both before GetModel has run and after the component's
            // object has been destroyed, for example when GetWeaponModel destroys the model.
            if (animatorManager)
            {
                animatorManager.Do_Idle2(1f);
            }
        }
    }
    void OnDisable()
    {
        if (newCamera != null)
            newCamera.SetActive(false);
    }

    void OnDestroy()
    {
        if (modelCamera !=null)
        {
            // Detaching first keeps the camera from rendering into the texture after it goes back
            // to the pool; AddCamera allocates the texture only together with the camera, so both
            // are handled inside this check.
            modelCamera.targetTexture = null;
            RenderTexture.ReleaseTemporary(mTexture);
            Destroy(modelCamera.gameObject);
        }
    }

    public void GetWeaponModel(string modelUrl,Vector3 pos,Vector3 rot,Vector3 scale,bool bNeedChangeMaterial=true)
    {
        if(mObj!=null)
        {
            Destroy(mObj);
        }
        if (modelCamera == null)
        {
            AddCamera();
            // Without the model camera there is nothing to show a model in.
            if (modelCamera == null)
            {
                return;
            }
        }
        //读取模型
        var prefab = Game.asset.LoadAsset(modelUrl+"_H");
        if (prefab)
        {
            // An empty holder placed 5 units in front of the camera and turned to (0, 90, -90);
            // the caller's pos, rot and scale are then applied relative to it.
            mObj = new GameObject();
            mObj.transform.SetParent(modelCamera.transform);
            mObj.transform.localPosition = new Vector3(0, 0, 5);

            mObj.transform.localEulerAngles =new Vector3(0, 90, -90);
            var model = Instantiate(prefab) as GameObject;
            model.transform.SetParent(mObj.transform);
            model.transform.localPosition = pos;
            model.transform.localScale = scale;
            model.transform.localEulerAngles = rot;
            
            SetWeaponParaWindow();
        }
       
        mRawImage.texture = mTexture;
        modelCamera.targetTexture = mTexture;
    }
    public void GetModel(string modelUrl, bool bNeedChangeMaterial = true, string weaponModel = "")
    {
        if (mObj != null)
        {
            Destroy(mObj);
        }
        if (modelCamera == null)
        {
            AddCamera();
            // Without the model camera there is nothing to show a model in.
            if (modelCamera == null)
            {
                return;
            }
        }
        //读取模型
        var prefab = Game.asset.LoadAsset(modelUrl);
        // Unlike in GetWeaponModel, the instance itself becomes mObj with no holder, and
        // SetParameterByWindow sets its transform.
        mObj = Instantiate(prefab) as GameObject;
        mObj.transform.SetParent(modelCamera.transform); 
        animatorManager = mObj.GetComponent<AnimatorManager>();
        // When set, the first ParticleSystem found in the model's hierarchy has its parent object
        // deactivated, which hides that object and everything under it.
        if (bNeedChangeMaterial)
        {
            SkinnedMeshRenderer body = mObj.GetComponentInChildren<SkinnedMeshRenderer>();
            ParticleSystem particleSystem = mObj.GetComponentInChildren<ParticleSystem>();
            if (particleSystem != null)
            {
                particleSystem.transform.parent.gameObject.SetActive(false);
            }
        }
        // A weapon is attached only when the model has an AnimatorManager with a weaponPos and a
        // weapon name is given.
        if (animatorManager != null && animatorManager.weaponPos != null && !string.IsNullOrEmpty(weaponModel))
        {
            //武器
            var weaponPrefab = Game.asset.LoadAsset(weaponModel+"_H");
            animatorManager.weaponObj = Instantiate(weaponPrefab) as GameObject;
            animatorManager.weaponObj.transform.SetParent(animatorManager.weaponPos);
            animatorManager.weaponObj.transform.localPosition = Vector3.zero;
            animatorManager.weaponObj.transform.localEulerAngles = Vector3.zero;

            if (animatorManager.weaponPos2 != null)
            {
                if (animatorManager.weaponObj2 != null)
                {
                    Destroy(animatorManager.weaponObj2);
                }
                //武器2
                var weaponPrefab2 = Game.asset.LoadAsset(weaponModel + "_2");
                animatorManager.weaponObj2 = Instantiate(weaponPrefab2) as GameObject;
                animatorManager.weaponObj2.transform.SetParent(animatorManager.weaponPos2);
                animatorManager.weaponObj2.transform.localPosition = Vector3.zero;
                animatorManager.weaponObj2.transform.localEulerAngles = Vector3.zero;
            }
        }
        // Every branch of SetParameterByWindow calls animatorManager, so the loaded prefab needs
        // an AnimatorManager component.
        SetParameterByWindow();
        modelCamera.targetTexture = mTexture;
        mRawImage.texture = mTexture;
    }
    /// <summary>
    /// Swaps the weapon on a model loaded by GetModel; does nothing for an empty name or for a
    /// model without weaponPos.
    /// </summary>
    public void ChangeWeapon(string weaponModel)
    {
        if (animatorManager != null && animatorManager.weaponPos != null && !string.IsNullOrEmpty(weaponModel))
        {
            if (animatorManager.weaponObj != null)
            {
                Destroy(animatorManager.weaponObj);
            }
            //武器
            var weaponPrefab = Game.asset.LoadAsset(weaponModel);
            animatorManager.weaponObj = Instantiate(weaponPrefab) as GameObject;
            animatorManager.weaponObj.transform.SetParent(animatorManager.weaponPos);
            animatorManager.weaponObj.transform.localPosition = Vector3.zero;
            animatorManager.weaponObj.transform.localEulerAngles = Vector3.zero;

            if (animatorManager.weaponPos2 != null)
            {
                if (animatorManager.weaponObj2 != null)
                {
                    Destroy(animatorManager.weaponObj2);
                }
                //武器2
                var weaponPrefab2 = Game.asset.LoadAsset(weaponModel + "_2");
                animatorManager.weaponObj2 = Instantiate(weaponPrefab2) as GameObject;
                animatorManager.weaponObj2.transform.SetParent(animatorManager.weaponPos2);
                animatorManager.weaponObj2.transform.localPosition = Vector3.zero;
                animatorManager.weaponObj2.transform.localEulerAngles = Vector3.zero;
            }
        }
    }

    
    /// <summary>
    /// Sets a field of view of 40 and a 180-degree yaw as defaults, then the window's branch
    /// overrides them. For example, PrisonWindow places the model at (0, -1.8, 9), yaws it to 141,
    /// keeps the field of view at 40 and plays Do_Idle. Windows not listed get (0, -2.6, 12.2), a
    /// yaw of 180, a field of view of 40 and Do_Idle2.
    /// </summary>
    void SetParameterByWindow()
    {
        modelCamera.fieldOfView = 40;
        mObj.transform.localEulerAngles=new Vector3(0,180,0);
        if (window== TextureRenderWindow.FirstHeroSelectWindow)
        {
            mObj.transform.localPosition = new Vector3(0,-3.5f,10);
            modelCamera.fieldOfView = 60;
            animatorManager.Do_ShowBirth(1f);
        }
        else if (window==TextureRenderWindow.MainWindow)
        {
            mObj.transform.localPosition = new Vector3(0, -4, 10);
            modelCamera.fieldOfView = 60;
            animatorManager.Do_ShowBirth(1f);
        }
        else if (window == TextureRenderWindow.HeroWindow)
        {
            mObj.transform.localPosition = new Vector3(0.63f, -4.11f, 13);
            modelCamera.fieldOfView = 50;
            animatorManager.Do_Idle2(1f);
        }
        else if (window == TextureRenderWindow.SkillUpgradeWindow)
        {
            mObj.transform.localPosition = new Vector3(0, -2.6f, 8f);
            modelCamera.fieldOfView = 50;
            animatorManager.Do_Idle2(1f);
        }
        else if (window == TextureRenderWindow.PrisonWindow)
        {
            mObj.transform.localPosition = new Vector3(0, -1.8f, 9f);
            mObj.transform.localEulerAngles=new Vector3 (0, 141, 0);
            animatorManager.Do_Idle(1f);
        }
        else if (window == TextureRenderWindow.PlayerDetailWindow)
        {
            mObj.transform.localPosition = new Vector3(0, -2.6f, 10.7f);
            mObj.transform.localEulerAngles = new Vector3(0, 141, 0);
            animatorManager.Do_Idle(1f);
        }
        else if (window == TextureRenderWindow.WeaponWindow)
        {
            mObj.transform.localPosition = new Vector3(0, -2.6f, 10.7f);
            mObj.transform.localEulerAngles = new Vector3(0, 141, 0);
            animatorManager.Do_Idle(1f);
        }
        else if (window == TextureRenderWindow.WeaponUpgradeWindow)
        {
            mObj.transform.localPosition = new Vector3(0, -2.6f, 10.7f);
            mObj.transform.localEulerAngles = new Vector3(0, 141, 0);
            animatorManager.Do_Idle(1f);
        }
        else if (window == TextureRenderWindow.WeaponFragmentWindow)
        {
            mObj.transform.localPosition = new Vector3(0, -2.6f, 10.7f);
            mObj.transform.localEulerAngles = new Vector3(0, 141, 0);
            animatorManager.Do_Idle(1f);
        }
        else if (window == TextureRenderWindow.AwakeWindow)
        {
            mObj.transform.localPosition = new Vector3(0, -2.6f, 10.7f);
            mObj.transform.localEulerAngles = new Vector3(0, 141, 0);
            animatorManager.Do_Idle(1f);
        }
        else
        {
            mObj.transform.localPosition = new Vector3(0, -2.6f, 12.2f);
            animatorManager.Do_Idle2(1f);
        }

    }
    /// <summary>
    /// Sets a field of view of 60, lowered to 50 only for HeroWindow and SkillUpgradeWindow; every
    /// other window keeps 60.
    /// </summary>
    public void SetWeaponParaWindow()
    {
        modelCamera.fieldOfView = 60;
        if (window == TextureRenderWindow.FirstHeroSelectWindow)
        {
            modelCamera.fieldOfView = 60;
        }
        else if (window == TextureRenderWindow.MainWindow)
        {
            modelCamera.fieldOfView = 60;
        }
        else if (window == TextureRenderWindow.HeroWindow)
        {
            modelCamera.fieldOfView = 50;
        }
        else if (window == TextureRenderWindow.SkillUpgradeWindow)
        {
            modelCamera.fieldOfView = 50;
        }
        else if (window == TextureRenderWindow.PrisonWindow)
        {
        }
        else if (window == TextureRenderWindow.PlayerDetailWindow)
        {
        }
    }

    /// <summary>
    /// Turns the shown object about its local up axis by -0.3 degrees per pixel of horizontal drag,
    /// so dragging 100 pixels to the right turns it by -30 degrees.
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {
        if (mObj != null)
        {
            mObj.transform.localEulerAngles += eventData.delta.x * Vector3.up * -0.3f;
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        //如果有拖的趋势,就不认为是点到就好
        if(eventData.dragging)
        {
            return;
        }
        // Listeners receive this GameObject and the event data; with no listener, the click is
        // ignored.
        if (onClick != null)
        {
            onClick(gameObject, eventData);
        }
    }
}
