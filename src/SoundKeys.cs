/*
 * Holds a flat table of public static string keys, each set to text identical to its own field
 * name and grouped by prefix into builder, hero, monster, music, tower and UI entries, plus one
 * unprefixed entry.
 */
using UnityEngine;

/// <summary>
/// The fields are neither const nor readonly, so any code can reassign them at runtime, after which
/// a field no longer matches its own name.
/// </summary>
public class SoundKeys {

    /// <summary>
    /// Values are case-sensitive strings, so any code comparing against them must use this exact
    /// spelling and casing.
    /// </summary>
    public static string Builder_Repair = "Builder_Repair";
    public static string Builder_Revoke = "Builder_Revoke";
    /// <summary>
    /// Hero entries follow Hero_Name_Action; suffixes such as _Impact, _1 and _2, or _Up and _Down
    /// split one action into separate keys.
    /// </summary>
    public static string Hero_Arsonist_Attack = "Hero_Arsonist_Attack";
    public static string Hero_Arsonist_Attack_Impact = "Hero_Arsonist_Attack_Impact";
    public static string Hero_Arsonist_Dead = "Hero_Arsonist_Dead";
    public static string Hero_Arsonist_Hurt = "Hero_Arsonist_Hurt";
    public static string Hero_Arsonist_Move = "Hero_Arsonist_Move";
    public static string Hero_Arsonist_Skilla = "Hero_Arsonist_Skilla";
    public static string Hero_Arsonist_Skilla_Impact = "Hero_Arsonist_Skilla_Impact";
    public static string Hero_Arsonist_Skillb_1 = "Hero_Arsonist_Skillb_1";
    public static string Hero_Arsonist_Skillb_2 = "Hero_Arsonist_Skillb_2";
    public static string Hero_Arsonist_Skillb_Impact = "Hero_Arsonist_Skillb_Impact";
    public static string Hero_Arsonist_Skillc = "Hero_Arsonist_Skillc";
    public static string Hero_Arsonist_Skillc_Impact = "Hero_Arsonist_Skillc_Impact";
    public static string Hero_Arsonist_Skilld_1 = "Hero_Arsonist_Skilld_1";
    public static string Hero_Arsonist_Skilld_2 = "Hero_Arsonist_Skilld_2";
    public static string Hero_Arsonist_Skilld_Impact = "Hero_Arsonist_Skilld_Impact";
    public static string Hero_Ganner_SkillcSwitch = "Hero_Ganner_SkillcSwitch";
    public static string Hero_Guitarist_Dead = "Hero_Guitarist_Dead";
    public static string Hero_Guitarist_Hit = "Hero_Guitarist_Hit";
    public static string Hero_Guitarist_Move = "Hero_Guitarist_Move";
    public static string Hero_Guitarist_Skiila = "Hero_Guitarist_Skiila";
    public static string Hero_Guitarist_Skiilb_Impact = "Hero_Guitarist_Skiilb_Impact";
    public static string Hero_Guitarist_Skillb = "Hero_Guitarist_Skillb";
    public static string Hero_Guitarist_Skillc_1 = "Hero_Guitarist_Skillc_1";
    public static string Hero_Guitarist_Skillc_2 = "Hero_Guitarist_Skillc_2";
    public static string Hero_Guitarist_Skillc_Impact = "Hero_Guitarist_Skillc_Impact";
    public static string Hero_Guitarist_Skilld = "Hero_Guitarist_Skilld";
    public static string Hero_Rayza_Attack = "Hero_Rayza_Attack";
    public static string Hero_Rayza_Death = "Hero_Rayza_Death";
    public static string Hero_Rayza_Gethit = "Hero_Rayza_Gethit";
    public static string Hero_Rayza_Move = "Hero_Rayza_Move";
    public static string Hero_Rayza_Skill_1 = "Hero_Rayza_Skill_1";
    public static string Hero_Rayza_Skill_1_Boom = "Hero_Rayza_Skill_1_Boom";
    public static string Hero_Rayza_Skill_2 = "Hero_Rayza_Skill_2";
    public static string Hero_Rayza_Skill_2_Boom = "Hero_Rayza_Skill_2_Boom";
    public static string Hero_Rayza_Skill_3 = "Hero_Rayza_Skill_3";
    public static string Hero_Rayza_Skill_4_Disappear = "Hero_Rayza_Skill_4_Disappear";
    public static string Hero_Rayza_Skill_4_Release = "Hero_Rayza_Skill_4_Release";
    public static string Hero_Red_Attack_1_2_3 = "Hero_Red_Attack_1_2_3";
    public static string Hero_Red_Attack_4 = "Hero_Red_Attack_4";
    public static string Hero_Red_Attack_Hit = "Hero_Red_Attack_Hit";
    public static string Hero_Red_Death = "Hero_Red_Death";
    public static string Hero_Red_GetHit = "Hero_Red_GetHit";
    public static string Hero_Red_Move = "Hero_Red_Move";
    public static string Hero_Red_Skill_1 = "Hero_Red_Skill_1";
    public static string Hero_Red_Skill_2 = "Hero_Red_Skill_2";
    public static string Hero_Red_Skill_2_Hit = "Hero_Red_Skill_2_Hit";
    public static string Hero_Red_Skill_3_4_Hit = "Hero_Red_Skill_3_4_Hit";
    public static string Hero_Red_Skill_3_Down = "Hero_Red_Skill_3_Down";
    public static string Hero_Red_Skill_3_Up = "Hero_Red_Skill_3_Up";
    public static string Hero_Red_Skill_4_Down = "Hero_Red_Skill_4_Down";
    public static string Hero_Red_Skill_4_Up = "Hero_Red_Skill_4_Up";
    public static string Hero_Sam_Attack = "Hero_Sam_Attack";
    public static string Hero_Sam_Attack_Impact = "Hero_Sam_Attack_Impact";
    public static string Hero_Sam_Dead = "Hero_Sam_Dead";
    public static string Hero_Sam_Hit = "Hero_Sam_Hit";
    public static string Hero_Sam_Move = "Hero_Sam_Move";
    public static string Hero_Sam_Skilla = "Hero_Sam_Skilla";
    public static string Hero_Sam_Skillb = "Hero_Sam_Skillb";
    public static string Hero_Sam_Skillc = "Hero_Sam_Skillc";
    public static string Hero_Sam_Skillc_Impact = "Hero_Sam_Skillc_Impact";
    public static string Hero_Sam_Skilld = "Hero_Sam_Skilld";
    public static string Hero_Sam_Skilld_Impact = "Hero_Sam_Skilld_Impact";
    /// <summary>
    /// Monster entries follow the same Monster_Name_Action pattern.
    /// </summary>
    public static string Monster_Creeps_Attack = "Monster_Creeps_Attack";
    public static string Monster_Creeps_Dead = "Monster_Creeps_Dead";
    public static string Monster_Creeps_Hit = "Monster_Creeps_Hit";
    public static string Monster_Creeps_Move = "Monster_Creeps_Move";
    public static string Monster_Parasitism_Attack = "Monster_Parasitism_Attack";
    public static string Monster_Parasitism_Dead = "Monster_Parasitism_Dead";
    public static string Monster_Parasitism_Hit = "Monster_Parasitism_Hit";
    public static string Monster_Parasitism_Move = "Monster_Parasitism_Move";
    public static string Monster_Parasitism_Skill = "Monster_Parasitism_Skill";
    public static string Monster_SprayZombie_Dead = "Monster_SprayZombie_Dead";
    public static string Monster_SprayZombie_Hit = "Monster_SprayZombie_Hit";
    public static string Monster_SprayZombie_Move = "Monster_SprayZombie_Move";
    public static string Monster_SprayZombie_Shot = "Monster_SprayZombie_Shot";
    public static string Monster_SprayZombie_Venom = "Monster_SprayZombie_Venom";
    public static string Monster_Tank_Attack = "Monster_Tank_Attack";
    public static string Monster_Tank_Dead = "Monster_Tank_Dead";
    public static string Monster_Tank_Hit = "Monster_Tank_Hit";
    public static string Monster_Tank_Move = "Monster_Tank_Move";
    public static string Monster_Tank_Skill = "Monster_Tank_Skill";
    public static string Monster_Worm_Attack = "Monster_Worm_Attack";
    public static string Monster_Worm_Dead = "Monster_Worm_Dead";
    public static string Monster_Worm_Hit = "Monster_Worm_Hit";
    public static string Monster_Worm_Move = "Monster_Worm_Move";
    public static string Monster_Worm_Skill = "Monster_Worm_Skill";
    public static string Monster_Zombie_Attack = "Monster_Zombie_Attack";
    public static string Monster_Zombie_Dead = "Monster_Zombie_Dead";
    public static string Monster_Zombie_Growl = "Monster_Zombie_Growl";
    public static string Monster_Zombie_Hit = "Monster_Zombie_Hit";
    public static string Monster_Zombie_Move = "Monster_Zombie_Move";
    public static string Monster_ZombieBat_Attack = "Monster_ZombieBat_Attack";
    public static string Monster_ZombieBat_Dead = "Monster_ZombieBat_Dead";
    public static string Monster_ZombieBat_Hit = "Monster_ZombieBat_Hit";
    public static string Monster_ZombieBat_Move = "Monster_ZombieBat_Move";
    public static string Monster_ZombieDog_Attack = "Monster_ZombieDog_Attack";
    public static string Monster_ZombieDog_Dead = "Monster_ZombieDog_Dead";
    public static string Monster_ZombieDog_Growl = "Monster_ZombieDog_Growl";
    public static string Monster_ZombieDog_Hit = "Monster_ZombieDog_Hit";
    public static string Monster_ZombieDog_Move = "Monster_ZombieDog_Move";
    public static string Monster_ZombieMouse_Attack = "Monster_ZombieMouse_Attack";
    public static string Monster_ZombieMouse_Dead = "Monster_ZombieMouse_Dead";
    public static string Monster_ZombieMouse_Hit = "Monster_ZombieMouse_Hit";
    public static string Monster_ZombieMouse_Move = "Monster_ZombieMouse_Move";
    public static string Monster_ZombieMouse_Skill = "Monster_ZombieMouse_Skill";
    public static string Monster_ZombieMurloc_Attack = "Monster_ZombieMurloc_Attack";
    public static string Monster_ZombieMurloc_Dead = "Monster_ZombieMurloc_Dead";
    public static string Monster_ZombieMurloc_Hit = "Monster_ZombieMurloc_Hit";
    public static string Monster_ZombieMurloc_Move = "Monster_ZombieMurloc_Move";
    public static string Monster_ZombieMurloc_Skill = "Monster_ZombieMurloc_Skill";
    /// <summary>
    /// Music entries share the Music_ prefix, with the battle ones under Music_Battle_.
    /// </summary>
    public static string Music_Battle_01 = "Music_Battle_01";
    public static string Music_Battle_03 = "Music_Battle_03";
    public static string Music_Battle_Exp = "Music_Battle_Exp";
    public static string Music_Battle_Gold = "Music_Battle_Gold";
    public static string Music_Battle_Lost = "Music_Battle_Lost";
    public static string Music_Battle_PVP = "Music_Battle_PVP";
    public static string Music_Battle_Street = "Music_Battle_Street";
    public static string Music_Battle_Victory = "Music_Battle_Victory";
    public static string Music_Lobby = "Music_Lobby";
    /// <summary>
    /// This is the only key without a category prefix.
    /// </summary>
    public static string NO = "NO";
    /// <summary>
    /// Tower entries follow Tower_Name_Action, like the hero and monster groups.
    /// </summary>
    public static string Tower_Cannon_Attack = "Tower_Cannon_Attack";
    public static string Tower_Cannon_Build = "Tower_Cannon_Build";
    public static string Tower_Cannon_Dead = "Tower_Cannon_Dead";
    public static string Tower_Cannon_Hit = "Tower_Cannon_Hit";
    public static string Tower_Dynamotor_Build = "Tower_Dynamotor_Build";
    public static string Tower_Dynamotor_Death = "Tower_Dynamotor_Death";
    public static string Tower_Dynamotor_Hit = "Tower_Dynamotor_Hit";
    public static string Tower_Dynamotor_Power = "Tower_Dynamotor_Power";
    public static string Tower_Rocket_Attack_Boom = "Tower_Rocket_Attack_Boom";
    public static string Tower_Rocket_Attack_Fire = "Tower_Rocket_Attack_Fire";
    public static string Tower_Rocket_Bulid = "Tower_Rocket_Bulid";
    public static string Tower_Rocket_Dead = "Tower_Rocket_Dead";
    public static string Tower_Rocket_Hit = "Tower_Rocket_Hit";
    public static string Tower_TireBarrier_Build = "Tower_TireBarrier_Build";
    public static string Tower_TireBarrier_Dead = "Tower_TireBarrier_Dead";
    public static string Tower_TireBarrier_Hit = "Tower_TireBarrier_Hit";
    /// <summary>
    /// UI entries share the UI_ prefix; the window keys come in matching Open and Close pairs for
    /// each window style.
    /// </summary>
    public static string UI_Button_Click = "UI_Button_Click";
    public static string UI_Button_Disable = "UI_Button_Disable";
    public static string UI_ClickGet = "UI_ClickGet";
    public static string UI_DeploySkill = "UI_DeploySkill";
    public static string UI_MatchDown_Clone = "UI_MatchDown_Clone";
    public static string UI_PVP_MatchDown = "UI_PVP_MatchDown";
    public static string UI_PVP_Prepare = "UI_PVP_Prepare";
    public static string UI_TalentAdd = "UI_TalentAdd";
    public static string UI_TalentCancel = "UI_TalentCancel";
    public static string UI_WindowHorizontalClose = "UI_WindowHorizontalClose";
    public static string UI_WindowHorizontalOpen = "UI_WindowHorizontalOpen";
    public static string UI_WindowLoaderClose = "UI_WindowLoaderClose";
    public static string UI_WindowLoaderOpen = "UI_WindowLoaderOpen";
    public static string UI_WindowMergeClose = "UI_WindowMergeClose";
    public static string UI_WindowMergeOpen = "UI_WindowMergeOpen";
    public static string UI_WindowScaleClose = "UI_WindowScaleClose";
    public static string UI_WindowScaleOpen = "UI_WindowScaleOpen";
    public static string UI_WindowVerticalClose = "UI_WindowVerticalClose";
    public static string UI_WindowVerticalOpen = "UI_WindowVerticalOpen";
}
