/*
 * Loads a hero model under heroRoot, attaches weapon models to the mount points on its
 * AnimatorManager, and registers birth, show and idle effects in that manager's lists, adding each
 * effect inactive. GetModel has to run first. It replaces the previous hero, clears the effects
 * the previous manager holds, and caches the new manager that the effect adders and ChangeWeapon
 * read. SetParameterByWindow then shows one background and station pair, chosen by the window
 * field.
 */
using UnityEngine;

public class SceneForModel : MonoBehaviour {
    /// <summary>
    /// Current hero instance. GetModel destroys it before creating the next one.
    /// </summary>
    public GameObject           heroMObj;
    /// <summary>
    /// Taken from the hero instance in GetModel. It stays the previous hero's manager until then,
    /// and it becomes null if the new prefab has no AnimatorManager.
    /// </summary>
    public AnimatorManager      animatorManager;
    public Transform            heroRoot;
    /// <summary>
    /// Full-body effects sit here rather than under the hero, so destroying the model does not
    /// remove them; only ClearFx does.
    /// </summary>
    public Transform            fxFullRoot;
	/// <summary>
	/// Chooses which background and station pair SetParameterByWindow shows.
	/// </summary>
	public SceneWindow			window;
	public GameObject  bg1;
	public GameObject  bg2;
	public GameObject  station1;
	public GameObject  station2;

    public void GetModel(string modelUrl, bool bNeedChangeMaterial = true, string weaponModel = "") {
        // 清理特效
        if (animatorManager) {
            // Runs against the outgoing manager before it is replaced, so its full-body effects
            // under fxFullRoot don't outlive the model.
            ClearFx();
        }

        if (heroMObj != null) {
            // Unity destroys the object at the end of the frame, along with every effect parented
            // to the hero.
            Destroy(heroMObj);
        }

        // Drops any rotation left on the root so the new model starts facing the default way.
        heroRoot.localRotation = Quaternion.identity;

        UnityEngine.Object preHero = Game.asset.LoadAsset(modelUrl);
        heroMObj = Instantiate(preHero) as GameObject;
        // Parenting first and then resetting the local transform places the model exactly at
        // heroRoot, whatever transform the prefab carries.
        heroMObj.transform.SetParent(heroRoot);
        heroMObj.transform.localPosition = Vector3.zero;
        heroMObj.transform.localRotation = Quaternion.identity;
        heroMObj.transform.localScale = Vector3.one;

        // If the prefab has no AnimatorManager this becomes null, and the weapon and effect
        // methods that check it then do nothing.
        animatorManager = heroMObj.GetComponent<AnimatorManager>();

		if (bNeedChangeMaterial) {
			// GetComponentInChildren also searches the hero itself and returns only the first
			// match, so at most one object is hidden.
			ParticleSystem particle = heroMObj.GetComponentInChildren<ParticleSystem>();
			if (particle != null) {
				// Deactivates the whole parent object of that particle system, not only the
				// system.
				particle.transform.parent.gameObject.SetActive(false);
			}
		}
        // 更换武器模型
        if (animatorManager != null && animatorManager.weaponPos != null && !string.IsNullOrEmpty(weaponModel)) {
            // The main weapon uses the "_H" suffix here, while ChangeWeapon uses the name as
            // given. For "sword", this loads "sword_H" and then "sword_2" for the second mount.
            UnityEngine.Object weaponPrefab = Game.asset.LoadAsset(weaponModel + "_H");
            animatorManager.weaponObj = Instantiate(weaponPrefab) as GameObject;
            animatorManager.weaponObj.transform.SetParent(animatorManager.weaponPos);
            animatorManager.weaponObj.transform.localPosition = Vector3.zero;
            animatorManager.weaponObj.transform.localEulerAngles = Vector3.zero;


            // A second piece is made only when the model has a second mount; any existing one is
            // destroyed first.
            if (animatorManager.weaponPos2 != null) {
                if (animatorManager.weaponObj2 != null) {
                    Destroy(animatorManager.weaponObj2);
                }

                UnityEngine.Object weaponPrefab2 = Game.asset.LoadAsset(weaponModel + "_2");
                animatorManager.weaponObj2 = Instantiate(weaponPrefab2) as GameObject;
                animatorManager.weaponObj2.transform.SetParent(animatorManager.weaponPos2);
                animatorManager.weaponObj2.transform.localPosition = Vector3.zero;
                animatorManager.weaponObj2.transform.localEulerAngles = Vector3.zero;
            }
        }

        // The background and station pair is reapplied after every model load.
        SetParameterByWindow();
    }
		void OnEnable() {
			// Each re-enable resets the display rotation.
			heroRoot.localRotation = Quaternion.identity;
		}
    public void ClearFx() {
        // Skips entries already destroyed, relying on Unity's overloaded null check. The lists are
        // emptied afterwards so they hold no dead references. ClearFx needs animatorManager set,
        // which GetModel checks before calling it.
        foreach (GameObject fx in animatorManager.birthFxlist) {
            if (fx) {
                Destroy(fx);
            }
        }
        foreach (GameObject fx in animatorManager.showFxlist) {
            if (fx) {
                Destroy(fx);
            }
        }
        foreach (GameObject fx in animatorManager.idleFxlist) {
            if (fx) {
                Destroy(fx);
            }
        }
        animatorManager.birthFxlist.Clear();
        animatorManager.showFxlist.Clear();
        animatorManager.idleFxlist.Clear();
    }

    /// <summary>
    /// Only this adder checks for a loaded hero. "Root" attaches the effect to the model itself,
    /// and any other value is looked up as a child path. If nothing is found, the effect ends up at
    /// the scene root. Effects are added inactive. Every adder needs the hero's AnimatorManager.
    /// </summary>
    public void AddFxBirth(string path = "", string rootPath = "") {
        // 添加出生特效
        if (!string.IsNullOrEmpty(path) && heroMObj && animatorManager) {
            UnityEngine.Object obj = Game.asset.LoadAsset(path);
            GameObject fx = Instantiate(obj) as GameObject;

            Transform trans;
            // Exact, case-sensitive match.
            if (rootPath == "Root") {
                trans = heroMObj.transform;
            }
            else {
                trans = heroMObj.transform.Find(rootPath);
            }
            fx.transform.SetParent(trans);
            fx.transform.localPosition = Vector3.zero;
            fx.transform.localEulerAngles = Vector3.zero;
            fx.SetActive(false);
            animatorManager.birthFxlist.Add(fx);
        }
    }

    /// <summary>
    /// Needs only the manager to register the effect, not a loaded hero, since the parent is
    /// fxFullRoot. It goes into birthFxlist, so ClearFx removes it with the rest.
    /// </summary>
    public void AddFxBirthFull(string path = "") {
        // 添加全身出生特效
        if (!string.IsNullOrEmpty(path) && animatorManager) {
            UnityEngine.Object obj = Game.asset.LoadAsset(path);
            GameObject fx = Instantiate(obj) as GameObject;
            fx.transform.SetParent(fxFullRoot);
            fx.transform.localPosition = Vector3.zero;
            fx.transform.localEulerAngles = Vector3.zero;
            fx.SetActive(false);
            animatorManager.birthFxlist.Add(fx);
        }
    }

    /// <summary>
    /// Placement follows AddFxBirth. The effect goes into showFxlist, and heroMObj is read
    /// directly.
    /// </summary>
    public void AddFxShow(string path = "", string rootPath = "") {
        // 添加登场特效
        if (!string.IsNullOrEmpty(path) && animatorManager) {

            UnityEngine.Object obj = Game.asset.LoadAsset(path);
            GameObject fx = Instantiate(obj) as GameObject;

            Transform trans;
            if (rootPath == "Root") {
                trans = heroMObj.transform;
            }
            else {
                trans = heroMObj.transform.Find(rootPath);
            }
            fx.transform.SetParent(trans);
            fx.transform.localPosition = Vector3.zero;
            fx.transform.localEulerAngles = Vector3.zero;

            fx.SetActive(false);
            animatorManager.showFxlist.Add(fx);
        }
    }

    /// <summary>
    /// Same placement as AddFxShow, registered in idleFxlist.
    /// </summary>
    public void AddFxIdle(string path = "", string rootPath = "") {
        // 添加待机特效
        if (!string.IsNullOrEmpty(path) && animatorManager) {

            UnityEngine.Object obj = Game.asset.LoadAsset(path);
            GameObject fx = Instantiate(obj) as GameObject;

            Transform trans;
            if (rootPath == "Root") {
                trans = heroMObj.transform;
            }
            else {
                trans = heroMObj.transform.Find(rootPath);
            }
            fx.transform.SetParent(trans);
            fx.transform.localPosition = Vector3.zero;
            fx.transform.localEulerAngles = Vector3.zero;

            fx.SetActive(false);
            animatorManager.idleFxlist.Add(fx);
        }
    }

    /// <summary>
    /// Full-body counterpart of AddFxShow: parented to fxFullRoot and stored in showFxlist.
    /// </summary>
    public void AddFxShowFull(string path = "") {
        // 添加登场全身特效
        if (!string.IsNullOrEmpty(path) && animatorManager) {
            UnityEngine.Object obj = Game.asset.LoadAsset(path);
            GameObject fx = Instantiate(obj) as GameObject;

            fx.transform.SetParent(fxFullRoot);
            fx.transform.localPosition = Vector3.zero;
            fx.transform.localEulerAngles = Vector3.zero;

            fx.SetActive(false);
            animatorManager.showFxlist.Add(fx);
        }
    }

    /// <summary>
    /// Swaps weapons on the current hero. Existing weapon objects are destroyed before new ones are
    /// made, so repeated calls leave one per mount. Nothing happens without a manager, a main mount
    /// or a weapon name.
    /// </summary>
    public void ChangeWeapon(string weaponModel) {
        // 更换武器模型
        if (animatorManager != null && animatorManager.weaponPos != null && !string.IsNullOrEmpty(weaponModel)) {
            if (animatorManager.weaponObj != null) {
                Destroy(animatorManager.weaponObj);
            }

            UnityEngine.Object weaponPrefab = Game.asset.LoadAsset(weaponModel);
            animatorManager.weaponObj = Instantiate(weaponPrefab) as GameObject;
            animatorManager.weaponObj.transform.SetParent(animatorManager.weaponPos);
            animatorManager.weaponObj.transform.localPosition = Vector3.zero;
            animatorManager.weaponObj.transform.localEulerAngles = Vector3.zero;


            // The second piece still loads with the "_2" suffix, e.g. "sword" loads "sword_2".
            if (animatorManager.weaponPos2 != null) {
                if (animatorManager.weaponObj2 != null) {
                    Destroy(animatorManager.weaponObj2);
                }

                UnityEngine.Object weaponPrefab2 = Game.asset.LoadAsset(weaponModel + "_2");
                animatorManager.weaponObj2 = Instantiate(weaponPrefab2) as GameObject;
                animatorManager.weaponObj2.transform.SetParent(animatorManager.weaponPos2);
                animatorManager.weaponObj2.transform.localPosition = Vector3.zero;
                animatorManager.weaponObj2.transform.localEulerAngles = Vector3.zero;
            }
        }
    }

	/// <summary>
	/// MainWindow, FirstHeroSelectWindow and Other show bg1 and station1, and HeroWindow shows bg2
	/// and station2. Any other value leaves all four objects as they were.
	/// </summary>
	public void SetParameterByWindow(){
		switch (window) {
		case SceneWindow.MainWindow:
			bg1.SetActive (true);
			bg2.SetActive(false);
			station1.SetActive(true);
			station2.SetActive(false);
			break;
		case SceneWindow.FirstHeroSelectWindow:
			bg1.SetActive (true);
			bg2.SetActive(false);
			station1.SetActive(true);
			station2.SetActive(false);
			break;
		case SceneWindow.HeroWindow:
			bg1.SetActive (false);
			bg2.SetActive(true);
			station1.SetActive(false);
			station2.SetActive(true);
			break;
		case SceneWindow.Other:
			bg1.SetActive (true);
			bg2.SetActive(false);
			station1.SetActive(true);
			station2.SetActive(false);
			break;
		}
	}
}
