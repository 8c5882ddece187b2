/*
 * Drives a unit's Animator by state name and tracks what it is currently playing. It also runs aim
 * tracking, the effect and prop toggles fired by numeric event codes, and relays float and string
 * events to static listeners. Do_* methods set layer weights 1 and 2 before calling PlayAnimator,
 * which ignores requests after a death starts. Update moves an aim target through None, Aim,
 * Aiming and AimOver. SetAttackPos starts that cycle, and PlayAnimator or a lost follow transform
 * ends it. Clip lengths are cached once in Awake and feed the left/right attack speed calculation.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Wars;
using SelneZo;

public class AnimatorManager : MonoBehaviour {

    [HideInInspector]
    public Transform BloodPos;
    public Transform rotationNode;
    [HideInInspector]
    public Transform TowerPlayPos;
    [Tooltip("攻击点")]
    public Transform ShotPos;
    [Tooltip("非主攻击点")]
    public Transform[] shotPostList;
    [HideInInspector]
    public Transform AnchorShotBy;
    [Tooltip("武器挂点")]
    public Transform weaponPos;
    [Tooltip("武器挂点2")]
    public Transform weaponPos2;

    /// <summary>
    /// Transform placed on the aim target while aiming; outside aiming it sits under weaponPos at
    /// local offset (0, 0, 3).
    /// </summary>
    public Transform aimTarget;
    /// <summary>
    /// Computed once in Awake, so assigning aimTarget afterwards does not turn aiming on; every aim
    /// branch checks this flag first.
    /// </summary>
    private bool haveAimTarget;
    private Transform aimTargetFollow;
    /// <summary>
    /// Aim cycle, advanced by Update: Aim means a follow target was just set, Aiming means the
    /// target is copied each frame, and AimOver means it is returned to the weapon.
    /// </summary>
    private AimState aimState = AimState.None;

    [HideInInspector]
    public GameObject weaponObj;
    [HideInInspector]
    public GameObject weaponObj2;

    [HideInInspector]
    public int UnitUid;

    /// <summary>
    /// Cached in Awake; several methods reload it with GetComponent when it is null, but Pause,
    /// Play and the Do_* layer checks use it directly.
    /// </summary>
    private Animator _Animator;
    public delegate void AnimatorEventIntDelegate(int i);
    public static event AnimatorEventIntDelegate AnimatorEventIntEvent;
    public delegate void AnimatorEventFloatDelegate(float f);
    /// <summary>
    /// The float and string events are static, so every subscriber receives events from all
    /// AnimatorManager instances, with no way to tell which unit sent them.
    /// </summary>
    public static event AnimatorEventFloatDelegate AnimatorEventFloatEvent;
    public delegate void AnimatorEventStringDelegate(string s);
    public static event AnimatorEventStringDelegate AnimatorEventStringEvent;
    /// <summary>
    /// Set by Do_Death and cleared only by ReLive; while true, PlayAnimator ignores all requests,
    /// so nothing can interrupt the death clip.
    /// </summary>
    private bool bStartDeath;

    [Tooltip("战士摩托车")]
    public GameObject motoObject;

    public bool isPause;

    public GameObject DoorEffectObject;

    private void Awake() {
        _Animator = GetComponent<Animator>();
        // Child lookups by exact name give null when a child is missing; they are not rechecked
        // later.
        TowerPlayPos = transform.Find("PlayPos");
        AnchorShotBy = transform.Find("AnchorShotBy");
        BloodPos = transform.Find("BloodPos");
        // Fills aniLengthDic before any Do_* call can need clip lengths for the left/right attack
        // speed.
        GetAniLength();

        haveAimTarget = aimTarget != null;
        aimState = AimState.None;
    }

    public int GetLayCount()
    {
        return _Animator.layerCount;
    }

    public float GetLayWeight(int layindex)
    {
        return _Animator.GetLayerWeight(layindex);
    }

    /// <summary>
    /// Starts aim tracking toward tf. The call is ignored when no aim target exists or tf is null,
    /// so an active cycle keeps its old follow target.
    /// </summary>
    public void SetAttackPos(Transform tf)
    {
        if(haveAimTarget && tf != null) {
            aimTargetFollow = tf;
            aimState = AimState.Aim;
        }
    }

    /// <summary>
    /// One aim step per frame. A destroyed or cleared follow transform sends the cycle to AimOver,
    /// which puts the aim target back under the weapon a frame later.
    /// </summary>
    void Update() {
        if (haveAimTarget && aimState != AimState.None) {
            switch (aimState) {
                case AimState.Aim:
                    if(aimTargetFollow != null) {
                        // Detaching keeps the aim target's world position, so it only moves once
                        // the Aiming step copies the follow position.
                        aimTarget.SetParent(null);
                        aimState = AimState.Aiming;
                    } else {
                        aimState = AimState.AimOver;
                    }
                    break;
                case AimState.Aiming:
                    if (aimTargetFollow != null) {
                        aimTarget.position = aimTargetFollow.position;
                    } else {
                        aimState = AimState.AimOver;
                    }
                    break;
                case AimState.AimOver:
                    // Reparenting with local offset (0, 0, 3) places the target a fixed distance
                    // in front of the weapon mount; PlayAnimator repeats the same reset.
                    aimTarget.SetParent(weaponPos);
                    aimTarget.localPosition = new Vector3(0f,0f,3f);
                    aimState = AimState.None;
                    break;
            }
        }
    }

    /// <summary>
    /// Turns the first clip playing on a layer into an AnimatorState. An out-of-range layer, an
    /// empty clip list or an unlisted clip name all give Idle. For example "RunL" gives RunAttack,
    /// while "Attack1" gives Idle.
    /// </summary>
    public AnimatorState GetAnimatorState(int layIndex)
    {
        if (layIndex >= _Animator.layerCount)
            return AnimatorState.Idle;
        AnimatorState aniState = AnimatorState.Idle;
        
        string strClipName = string.Empty;
        if (_Animator == null)
            _Animator = GetComponent<Animator>();

        // During a blend only element 0 is read, so the answer follows whichever clip Unity lists
        // first.
        AnimatorClipInfo[] aninfo = _Animator.GetCurrentAnimatorClipInfo(layIndex);
        if (aninfo.Length > 0)
            strClipName = aninfo[0].clip.name;

        switch (strClipName) {
            case "Attack":
            case "AttackL":
            case "AttackR":
            case "AttackLoop":
                aniState = AnimatorState.Attack;
                break;
            case "RunIdle":
                aniState = AnimatorState.RunIdle;
                break;
            case "RunU":
            case "RunD":
            case "RunL":
            case "RunR":
                aniState = AnimatorState.RunAttack;
                break;
            case "Run":
                aniState = AnimatorState.Run;
                break;
            case "Death":
                aniState = AnimatorState.Death;
                break;
            case "Hit":
                aniState = AnimatorState.Hurt;
                break;
            case "Show1":
            case "Show2":
                aniState = AnimatorState.WaitShow;
                break;
            case "Stun":
                aniState = AnimatorState.Stun;
                break;
            case "Skill1":
                aniState = AnimatorState.Skill1;
                break;
            case "Skill2":
                aniState = AnimatorState.Skill2;
                break;
            case "Fix":
                aniState = AnimatorState.Fix;
                break;
        }

        strClipName = null;
        aninfo = null;

        return aniState;
    }

    void GetRealSpeed(string clipName, float giveLength) {
    }


    /// <summary>
    /// Clip name to length in seconds, built from the controller's clips. When names repeat, the
    /// first clip's length is kept, and later GetAniLength calls never overwrite entries.
    /// </summary>
    public Dictionary<string, float> aniLengthDic = new Dictionary<string, float> ();
    public void GetAniLength() {
        if (_Animator == null)
            _Animator = GetComponent<Animator>();

        AnimationClip[] clips = _Animator.runtimeAnimatorController.animationClips;
        foreach (var item in clips) {
            if (!aniLengthDic.ContainsKey(item.name)) {
                aniLengthDic.Add (item.name, item.length);
            }
        }
    }

    /// <summary>
    /// Single entry point for starting a state by name. It does nothing after Do_Death until
    /// ReLive.
    /// </summary>
    public void PlayAnimator(string stateName) {
        if (bStartDeath)
            return;

        if (_Animator == null) {
            _Animator = GetComponent<Animator>();
        }
        if (_Animator != null) {
            // Any state outside Attack1, Idle and the RunIdle/RunU/RunD/RunL/RunR family stops
            // aiming right away and resets the target under the weapon. Those listed states keep
            // tracking the follow target.
            if(haveAimTarget && !stateName.Equals("Attack1") && !stateName.Equals("RunIdle") && !stateName.Equals("RunU") && !stateName.Equals("RunD") && !stateName.Equals("RunL") && !stateName.Equals("RunR") && !stateName.Equals("Idle")) {
                aimTarget.SetParent(weaponPos);
                aimTarget.localPosition = new Vector3(0f, 0f, 3f);
                aimState = AimState.None;
            }
            _Animator.Play(stateName);
        }
    }


    /// <summary>
    /// The three effect lists share one pattern: entries that are null or destroyed are skipped,
    /// and the others are switched on or off in list order.
    /// </summary>
    [HideInInspector]
    public List<GameObject> birthFxlist = new List<GameObject>();
    public void ShowBirthFxList() {
        for (int i = 0; i < birthFxlist.Count; i++) {
            if (birthFxlist[i]) {
                birthFxlist [i].SetActive (true);
            }
        }
    }
    public void HideBirthFxList() {
        for (int i = 0; i < birthFxlist.Count; i++) {
            if (birthFxlist[i]) {
                birthFxlist [i].SetActive (false);
            }
        }
    }


    [HideInInspector]
    public List<GameObject> idleFxlist = new List<GameObject>();
    public void ShowIdleFxList() {
        for (int i = 0; i < idleFxlist.Count; i++) {
            if (idleFxlist[i]) {
                idleFxlist [i].SetActive (true);
            }
        }
    }
    public void HideIdleFxList() {
        for (int i = 0; i < idleFxlist.Count; i++) {
            if (idleFxlist[i]) {
                idleFxlist [i].SetActive (false);
            }
        }
    }


    [HideInInspector]
    public List<GameObject> showFxlist = new List<GameObject>();
    public void ShowShowFxList() {
        for (int i = 0; i < showFxlist.Count; i++) {
            if (showFxlist[i]) {
                showFxlist [i].SetActive (true);
            }
        }
    }
    public void HideShowFxList() {
        for (int i = 0; i < showFxlist.Count; i++) {
            if (showFxlist[i]) {
                showFxlist [i].SetActive (false);
            }
        }
    }

    /// <summary>
    /// Birth and show effects are switched off when the component is disabled, so on re-enable they
    /// stay hidden until their event codes fire again; idle effects keep their state.
    /// </summary>
    private void OnDisable()
    {
        this.HideBirthFxList();
        this.HideShowFxList();
    }

    /// <summary>
    /// Dispatches numeric event codes. 10101-10106 show or hide the birth, show and idle effect
    /// lists, 555 destroys the owning unit, 678/679 toggle the motorcycle, and 1050/1051 toggle the
    /// door effect. Unlisted codes do nothing.
    /// </summary>
    public void NewEvent(int eventCode) {
        switch (eventCode) {
            case 10101:
                this.ShowBirthFxList();
                break;
            case 10102:
                this.HideBirthFxList();
                break;
            case 10103:
                this.ShowShowFxList();
                break;
            case 10104:
                this.HideShowFxList();
                break;
            case 10105:
                this.ShowIdleFxList();
                break;
            case 10106:
                this.HideIdleFxList();
                break;
            case 555:
                // GetComponentInParent also checks this object, then walks up the hierarchy to the
                // first UnitAgent found.
                UnitAgent unitAgent = base.transform.GetComponentInParent<UnitAgent>();
                if (unitAgent != null) {
                    unitAgent.UnitDestroy();
                }
                break;

            case 666:
                break;
            case 678:
                if (this.motoObject != null) {
                    this.motoObject.SetActive (true);
                }
                break;
            case 679:
                if (this.motoObject != null) {
                    this.motoObject.SetActive (false);
                }
                break;

            case 1001:
                break;
            case 1002:
                break;
            case 1050:
                if (!DoorEffectObject.activeSelf)
                    DoorEffectObject.SetActive(true);
                break;
            case 1051:
                if (DoorEffectObject.activeSelf)
                    DoorEffectObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Forwards to AnimatorEventFloatEvent when anything has subscribed; with no subscribers the
    /// value is dropped.
    /// </summary>
    public void NewEvent(float _float)
    {
        if (AnimatorEventFloatEvent != null)
            AnimatorEventFloatEvent(_float);
    }

    public void NewEvent(string _str)
    {
        if (AnimatorEventStringEvent != null)
            AnimatorEventStringEvent(_str);
    }

    /// <summary>
    /// Disabling the Animator freezes the pose where it is; Play enables it again. Both return
    /// early when already in the wanted state.
    /// </summary>
    public void Pause()
    {
        if (_Animator.enabled)
            _Animator.enabled = false;
    }

    public void Play()
    {
        if (_Animator.enabled == false)
            _Animator.enabled = true;
    }

    //Action Ani      ===================================================================
    public void ReLive()
    {
        // The flag must be cleared before Do_Idle, or PlayAnimator would still reject the Idle
        // request.
        bStartDeath = false;
        Do_Idle();
    }

    /// <summary>
    /// Maps a state to its Do_* method using default lengths. Hurt plays Hit, Wait plays Show2 and
    /// WaitShow plays Show1. States with no case, such as RunAttack, change nothing.
    /// </summary>
    public void ActionAni(AnimatorState animatorState)
    {
        switch (animatorState)
        {
            case AnimatorState.Talk:
                Do_Talk();
                break;
            case AnimatorState.Scare1:
                Do_Scare1();
                break;
            case AnimatorState.Scare2:
                Do_Scare2();
                break;
            case AnimatorState.Attack:
                Do_Attack();
                break;
            case AnimatorState.Death:
                Do_Death();
                break;
            case AnimatorState.Fix:
                Do_Fix();
                break;
            case AnimatorState.Hurt:
                Do_Hit();
                break;
            case AnimatorState.Idle:
                Do_Idle();
                break;
            case AnimatorState.Run:
                Do_Run();
                break;
            case AnimatorState.Skill1:
                Do_Skill1();
                break;
            case AnimatorState.Skill2:
                Do_Skill2();
                break;
            case AnimatorState.Skill3:
                Do_Skill3();
                break;
            case AnimatorState.Skill4:
                Do_Skill4();
                break;
            case AnimatorState.Skill5:
                Do_Skill5();
                break;
            case AnimatorState.Stun:
                Do_Stun();
                break;
            case AnimatorState.Wait:
                Do_Show2();
                break;
            case AnimatorState.WaitShow:
                Do_Show1();
                break;
            case AnimatorState.AttackL:
                Do_AttackL();
                break;
            case AnimatorState.Attack1:
                Do_Attack1();
                break;
            case AnimatorState.Attack2:
                Do_Attack2();
                break;
            case AnimatorState.Attack3:
                Do_Attack3();
                break;
            case AnimatorState.Attack4:
                Do_Attack4();
                break;
            case AnimatorState.RunIdle:
                Do_RunIdle();
                break;
            case AnimatorState.RunU:
                Do_RunU();
                break;
            case AnimatorState.RunD:
                Do_RunD();
                break;
            case AnimatorState.RunL:
                Do_RunL();
                break;
            case AnimatorState.RunR:
                Do_RunR();
                break;
            case AnimatorState.RunT:
                Do_RunT();
                break;
        }
    }


    /// <summary>
    /// Whole-body states like this one zero layers 1 and 2 so only the base layer drives the pose;
    /// Birth, ShowBirth, Death, Run, Walk and Skill1-5 do the same.
    /// </summary>
    public void Do_Idle(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Idle", giveLength);
        PlayAnimator("Idle");
    }

    //修改Layer1 的权重为0
    public void Do_Idle2(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Idle2", giveLength);
        PlayAnimator("Idle2");
    }



    public void Do_Talk()
    {
        PlayAnimator("Talk");
    }

    public void Do_Scare1()
    {
        PlayAnimator("Scare1");
    }

    public void Do_Scare2()
    {
        PlayAnimator("Scare2");
    }

    public void Do_Birth(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Birth", giveLength);
        PlayAnimator("Birth");
    }

    public void Do_ShowBirth(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("ShowBirth", giveLength);
        PlayAnimator("ShowBirth");
    }

    /// <summary>
    /// Hides the motorcycle, zeroes the upper layers, then plays Death.
    /// </summary>
    public void Do_Death(float giveLength = 1f)
    {
        if (this.motoObject != null && this.motoObject.activeSelf) {
            this.motoObject.SetActive (false);
        }
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Death", giveLength);
        PlayAnimator("Death");
        // Set after PlayAnimator, because setting it first would make PlayAnimator reject the
        // Death request itself.
        bStartDeath = true;
    }

    public void Do_Run(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Run", giveLength);
        PlayAnimator("Run");
    }
    public void Do_Walk(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Walk", giveLength);
        PlayAnimator("Walk");
    }

    /// <summary>
    /// Directional run states raise only layer 1 to full weight and leave layer 2 as it was; RunD,
    /// RunL, RunR, RunT and RunIdle follow the same rule.
    /// </summary>
    public void Do_RunU(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
        }
        GetRealSpeed("RunU", giveLength);
        PlayAnimator("RunU");
    }

    public void Do_RunD(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
        }
        GetRealSpeed("RunD", giveLength);
        PlayAnimator("RunD");
    }

    public void Do_RunL(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
        }
        GetRealSpeed("RunL", giveLength);
        PlayAnimator("RunL");
    }

    public void Do_RunR(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
        }
        GetRealSpeed("RunR", giveLength);
        PlayAnimator("RunR");
    }

    public void Do_RunT()
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
        }
        PlayAnimator("RunT");
    }

    public void Do_RunIdle(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
        }
        GetRealSpeed("RunIdle", giveLength);
        PlayAnimator("RunIdle");
    }

    /// <summary>
    /// Attack, AttackLoop, Hit, Show1/2, Stun, Out and Push leave layer weights as they are, so
    /// they blend with whatever upper-layer setup the previous state left.
    /// </summary>
    public void Do_Attack(float giveLength = 1f)
    {
        GetRealSpeed("Attack", giveLength);
        PlayAnimator("Attack");
    }

    public void Do_AttackL(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            // If either upper layer is below half weight, both are raised to full and RunIdle is
            // started first. AttackL then plays on top of that run base.
            if (_Animator.GetLayerWeight(1) < 0.5f || _Animator.GetLayerWeight(2) < 0.5f)
            {
                _Animator.SetLayerWeight(1, 1f);
                _Animator.SetLayerWeight(2, 1f);
                Do_RunIdle();
            }
        }
        GetRealRLSpeed("AttackL", "AttackR", giveLength);
        PlayAnimator("AttackL");
    }

    /// <summary>
    /// Attack1-Attack4 force both upper layers to full weight before playing.
    /// </summary>
    public void Do_Attack1()
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
            _Animator.SetLayerWeight(2, 1f);
        }
        PlayAnimator("Attack1");
    }

    public void Do_Attack2()
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
            _Animator.SetLayerWeight(2, 1f);
        }
        PlayAnimator("Attack2");
    }

    public void Do_Attack3()
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
            _Animator.SetLayerWeight(2, 1f);
        }
        PlayAnimator("Attack3");
    }

    public void Do_Attack4()
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
            _Animator.SetLayerWeight(2, 1f);
        }
        PlayAnimator("Attack4");
    }

    /// <summary>
    /// Sets Animator.speed so that the two clips together last giveLength seconds. For example,
    /// AttackL 0.4 s plus AttackR 0.6 s with giveLength 2 gives speed 0.5. A non-positive
    /// giveLength or a missing clip name gives speed 1.
    /// </summary>
    void GetRealRLSpeed(string clipName, string otherClipName, float giveLength) {
        float realSpeed = 1f;
        if (giveLength > 0 && aniLengthDic.ContainsKey(clipName) && aniLengthDic.ContainsKey(otherClipName)) {
            realSpeed = (aniLengthDic[clipName] + aniLengthDic[otherClipName]) / giveLength;
        }
        // Animator.speed scales every layer, so the new speed also affects anything else the
        // Animator plays until it is changed again.
        _Animator.speed = realSpeed;
    }

    /// <summary>
    /// Uses the same combined length as AttackL, with the names in reverse order, so both halves of
    /// the pair run at the same speed.
    /// </summary>
    public void Do_AttackR(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 1f);
            _Animator.SetLayerWeight(2, 1f);
        }
        GetRealRLSpeed("AttackR", "AttackL", giveLength);
        PlayAnimator("AttackR");
    }

    public void Do_AttackLoop(float giveLength = 1f)
    {
        GetRealSpeed("AttackLoop", giveLength);
        PlayAnimator("AttackLoop");
    }

    public void Do_Hit(float giveLength = 1f)
    {
        GetRealSpeed("Hit", giveLength);
        PlayAnimator("Hit");
    }

    public void Do_Fix(float speed = 1f, float giveLength = 1f)
    {
        GetRealSpeed("Fix", giveLength);
        PlayAnimator("Fix");
        // Sets the float parameter "Fix" after starting the state; the controller can use it, for
        // example as a speed multiplier.
        _Animator.SetFloat("Fix", speed);
    }

    public void Do_Show1(float giveLength = 1f)
    {
        GetRealSpeed("Show1", giveLength);
        PlayAnimator("Show1");
    }

    public void Do_Show2(float giveLength = 1f)
    {
        GetRealSpeed("Show2", giveLength);
        PlayAnimator("Show2");
    }

    public void Do_Stun(float giveLength = 1f)
    {
        GetRealSpeed("Stun", giveLength);
        PlayAnimator("Stun");
    }

    /// <summary>
    /// Skill1-Skill5 zero both upper layers first, so the skill clip drives the whole body.
    /// </summary>
    public void Do_Skill1(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Skill1", giveLength);
        PlayAnimator("Skill1");
    }

    public void Do_Skill2(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Skill2", giveLength);
        PlayAnimator("Skill2");
    }

    public void Do_Skill3(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Skill3", giveLength);
        PlayAnimator("Skill3");
    }

    public void Do_Skill4(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Skill4", giveLength);
        PlayAnimator("Skill4");
    }

    public void Do_Skill5(float giveLength = 1f)
    {
        if (_Animator.layerCount > 1)
        {
            _Animator.SetLayerWeight(1, 0f);
            _Animator.SetLayerWeight(2, 0f);
        }
        GetRealSpeed("Skill5", giveLength);
        PlayAnimator("Skill5");
    }

    public void Do_Out(float giveLength = 1f)
    {
        GetRealSpeed("Out", giveLength);
        PlayAnimator("Out");
    }

    public void Do_Push(float giveLength = 1f)
    {
        GetRealSpeed("Push", giveLength);
        PlayAnimator("Push");
    }

    public class TiggerName
    {
        public const string TiggerRun = "TiggerRun";
        public const string TiggerAttack = "TiggerAttack";
        public const string TiggerHit = "TiggerHit";
        public const string TiggerDeath = "TiggerDeath";
    }
}
