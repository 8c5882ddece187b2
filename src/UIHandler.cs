/*
 * Static event hub between battle UI input and game logic: each delegate/event pair has a static
 * raiser that invokes the event only when a handler is subscribed. Most raisers pass their
 * arguments straight through. The button raiser first applies skill energy rules using
 * WarUI.Instance and the shared pressState field. The joystick raiser turns screen input into a
 * camera-relative world vector and routes it to one of two events by button type.
 */
using Games;
using Games.PB;
using Games.Wars;
using System;
public class UIHandler
{
    //回調引導步
    public delegate void HandlerNextGuide(Games.PB.WarUIAttackType warUIAttackType);
    public static event HandlerNextGuide OnNextGuide;
    public static void OnNextGuideed(Games.PB.WarUIAttackType warUIAttackType)
    {
        // The null check avoids a NullReferenceException when nothing has subscribed, and every
        // raiser below repeats it.
        if (OnNextGuide != null)
        {
            OnNextGuide(warUIAttackType);
        }
    }


    //回調LOCAL被動發動
    public delegate void HandPassiveDelete(Triggercondition triggercondition, UnitData origin = null, UnitData target = null);
    public static event HandPassiveDelete OnHandPassive;
    public static void OnHandPassiveed(Triggercondition triggercondition,UnitData origin = null, UnitData target = null)
    {
        if (OnHandPassive != null)            
            OnHandPassive(triggercondition, origin, target);
    }

    //誕生回調
    public delegate void HandlerUnitBirth(UnitData birthUnit);
    public static event HandlerUnitBirth OnUnitBirth;
    public static void OnUnitBirthed(UnitData birthUnit)
    {
        if (OnUnitBirth != null)
        {
            OnUnitBirth(birthUnit);
        }
    }


    //死亡回調
    public delegate void HandlerUnitDeath(int deathUnitId);
    public static event HandlerUnitDeath OnUnitDeath;
    public static void OnUnitDeathed(int deathUnitId)
    {
        if (OnUnitDeath != null)
        {
            OnUnitDeath(deathUnitId);
        }
    }


    //按鈕回調
    public delegate void UIHandlerButtonClick(WarUIAttackType btid, ButtonState State, bool bHold, bool OutButton, int bulletCurrentCount);
    public static event UIHandlerButtonClick OnButtonClick;
    /// <summary>
    /// Shared by both skill buttons: -1 means no press is pending, 0 means a ButtonDown was seen
    /// and not yet consumed.
    /// </summary>
    private static int pressState = -1;
    /// <summary>
    /// Non-skill buttons skip the energy logic and raise OnButtonClick with bulletCurrentCount 0.
    /// For Skill1 and Skill2 the event is suppressed in three cases: a non-down state arrives
    /// during a skill attack, no press is pending, or the skill costs more energy than the unit
    /// holds.
    /// </summary>
    public static void OnButtonCklicked(WarUIAttackType btid, Games.PB.ButtonState State, bool bHold = false,bool OutButton = false,bool bSound = true)
    {
        int bulletCurrentCount = 0;
        if (btid == WarUIAttackType.Skill1 || btid == WarUIAttackType.Skill2)
        {
            // A skill attack in progress blocks releases and aim states, but a new ButtonDown can
            // still record a press.
            if (State != ButtonState.ButtonDown && WarUI.Instance.room.clientOperationUnit.GetUnitData().isSkillAttack)
            {
                return;
            }
            // pressState is -1 when idle and 0 after a ButtonDown. Any other state counts only if a
            // ButtonDown came first, and it consumes that press, so a second release is ignored.
            if (State != ButtonState.ButtonDown)
            {
                if (pressState == -1) return;
                pressState = -1;
            }
            else
                pressState = 0;
            // Skill1 maps to slot 0 of mPlayerSkillUI, and Skill2, the only other button reaching
            // here, maps to slot 1.
            int skillIdIndex = (btid == WarUIAttackType.Skill1) ? 0 : 1;
            if (WarUI.Instance.mPlayerSkillUI[skillIdIndex].cost <= WarUI.Instance.room.clientOperationUnit.Energy)
            {
                // On ButtonDown pressState was just set to 0, so energy is spent only on the later
                // LookAt, Aimed or AutoSearch state, never on the press itself.
                if (pressState != 0)
                {
                    if (State == ButtonState.LookAt || State == ButtonState.Aimed || State == ButtonState.AutoSearch)
                    {
                        if (!WarUI.Instance.room.clientOperationUnit.GetUnitData().IsUnusual)
                        {
                            pressState = -1;
                            // Cost is negated so the same delta lowers local energy and is
                            // reported through clientNetS; for example, cost 3 with energy 5 gives
                            // delta -3, local energy 2 and LegionEnergy(legionId, 2, -3).
                            int energyDelta = WarUI.Instance.mPlayerSkillUI[skillIdIndex].cost * -1;
                            WarUI.Instance.room.clientOperationUnit.Energy = WarUI.Instance.room.clientOperationUnit.Energy + energyDelta;
                            WarUI.Instance.room.clientNetS.LegionEnergy(WarUI.Instance.room.clientOperationUnit.legionId, WarUI.Instance.room.clientOperationUnit.Energy, energyDelta);
                            // The bullet count is read from the skill UI only when energy was
                            // spent; otherwise listeners receive 0.
                            bulletCurrentCount = WarUI.Instance.mPlayerSkillUI[skillIdIndex].bulletCurrent;
                        }
                    }
                }
            }else
            {
                // With too little energy the pending press is dropped and no click event is
                // raised, so listeners never see this press.
                pressState = -1;
                return;
            }
            
        }
        if (OnButtonClick != null)
        {
            OnButtonClick(btid, State, bHold, OutButton, bulletCurrentCount);
        }
    }


    //搖桿回調
    public delegate void UIHandlerJoyPos(WarUIAttackType btid, UnityEngine.Vector3 _Pos, bool _Run, float _RealPos);
    public static event UIHandlerJoyPos OnJoyPos;
    public delegate void UIHandlerJoyPos2(WarUIAttackType btid, UnityEngine.Vector3 _Pos, bool _Run, float _RealPos);
    public static event UIHandlerJoyPos2 OnJoyPos2;
    /// <summary>
    /// Stick input is projected onto the camera's screen axes: x scales ScreenForward(false) and y
    /// scales ScreenForward(true), so (1, 0) yields ScreenForward(false) itself.
    /// </summary>
    public static void OnJoyPosed(Games.PB.WarUIAttackType btid, UnityEngine.Vector2 _Pos, bool _Run = true, float _RealPos = 1)
    {

        UnityEngine.Vector3 NewPos = new UnityEngine.Vector3();
        // Zero input skips the camera lookup and passes a zero vector.
        if (_Pos.x != 0 || _Pos.y != 0)
            NewPos = _Pos.x * Game.camera.CameraMg.ScreenForward(false) + _Pos.y * Game.camera.CameraMg.ScreenForward(true);

        //正常模式
        if (btid == Games.PB.WarUIAttackType.MovePlay)
        {
            if (OnJoyPos != null)
            {
                OnJoyPos(btid, NewPos, _Run, _RealPos);
            }
        }
        //非正常模式
        else
        {
            // Every button type other than MovePlay goes to OnJoyPos2 with the same converted
            // vector.
            if (OnJoyPos2 != null)
            {
                OnJoyPos2(btid, NewPos, _Run, _RealPos);
            }
        }
    }


    //長擊回調
    public delegate void UIHandlerLongClick(Games.PB.WarUIAttackType btid, bool State);
    public static event UIHandlerLongClick OnLongClick;
    public static void OnLongClicked(Games.PB.WarUIAttackType btid, bool State)
    {
        if (OnLongClick != null)
        {
            OnLongClick(btid, State);
        }
    }

    //屬性修改
    public delegate void UIHandlerPropUnitState(int btid, bool State);
    public static event UIHandlerPropUnitState OnPropUnitState;
    public static void OnPropUnitStateed(int btid, bool State)
    {
        if (OnPropUnitState != null)
        {
            OnPropUnitState(btid, State);
        }
    }

    //Animator回調
    public delegate void AnimatorEventIntDelegate(int UnitUid, int Index);
    public static event AnimatorEventIntDelegate AnimatorEventIntEvent;
    public static void OnAnimatorEventIntEvent(int UnitUid, int Index)
    {
        if (AnimatorEventIntEvent != null)
        {
            AnimatorEventIntEvent(UnitUid, Index);
        }
    }

    //戰鬥UI按鈕
    public delegate void UIHandlerUIButtonClick(WarUIType warUIType, bool State);
    public static event UIHandlerUIButtonClick OnUIButtonClick;
    public static void OnUIButtonClicked(WarUIType warUIType, bool State)
    {
        if (OnUIButtonClick != null)
        {
            OnUIButtonClick(warUIType, State);
        }
    }

    ////////////////// 技能塔 ///////////////
    public delegate void UIHandlerSkillBullet(int uid, int skillId, int bulletCount, bool openClose, UITowerPanel uITowerPanel);
    public static event UIHandlerSkillBullet OnUIHandlerSkillBullet;
    /// <summary>
    /// All arguments, including the UITowerPanel reference, are forwarded unchanged to listeners.
    /// </summary>
    public static void OnUIHandlerSkillBulleted(int uid, int skillId, int bulletCount, bool openClose, UITowerPanel uITowerPanel)
    {
        if (OnUIHandlerSkillBullet != null)
        {
            OnUIHandlerSkillBullet(uid, skillId, bulletCount, openClose, uITowerPanel);
        }
    }
}
