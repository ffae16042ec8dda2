using UnityEngine;
using DLogic;

public enum EBundleType
{
    eBundleCommon = 0,
    eBundlePicture = 1,  // 大图片资源
    eBundleMusic = 2,    // music资源，包括背景音乐和音效
    eBundleWing =3,
    eBundleSelectRole = 4, //选择角色界面加载资源
    eBundleScene = 5,//场景
    eBundleShader = 6,//shader 着色器
    eBundleWeapon = 7,//武器
    eBundleWeaponEffect = 8,//武器特效
    eBundleUI = 9,//UI界面
    eBundleUIEffect = 10,//UI界面特效
    eBundleTaskEffect=11, //切换场景特效
    eBundleNPC = 12,//场景中的 NPC
    eBundleMonster = 13,//场景中的怪物
    eBundlePet= 14, //宠物
    eBundleConfig=15, //读表

	/// <summary>
	/// eBundleOther sits apart at 1000, so new bundle kinds can take the numbers after 15.
	/// </summary>
	eBundleOther = 1000,
};
