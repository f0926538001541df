/*
 * Passes one native handle to a fixed list of wrapper classes by calling each wrapper's static
 * Register method in turn. The class keeps no state. Bind is its only member and forwards the same
 * IntPtr L, unchanged, to 258 Register calls that run in the order written. A wrapper's Register
 * has run only once Bind has passed its line, so code that needs the whole set must call Bind
 * first and let it finish.
 */
using System;

public static class LuaBinder
{
	/// <summary>
	/// Bind does not check L, so a zero or stale handle goes as is to every Register call. Nothing
	/// here catches exceptions: if one Register throws, the calls below it are skipped and the set
	/// is left partly registered.
	/// </summary>
	public static void Bind(IntPtr L)
	{
		// Every line has the same shape, so adding a wrapper means adding one Register(L) line.
		// The list runs in roughly alphabetical order of wrapper name, which makes a missing or
		// repeated entry easy to spot.
		AcitveCopyMapConfigWrap.Register(L);
		ActionFrameConfigWrap.Register(L);
		ActiveMeleeConfigWrap.Register(L);
		AIGroupConfigWrap.Register(L);
		AllActivityFrameConfigWrap.Register(L);
		// Wrappers for engine types such as AnimationClip, Animator and Application are placed
		// among the game's configuration wrappers by name alone, not grouped by kind.
		AnimationClipWrap.Register(L);
		AnimatorWrap.Register(L);
		AnnouncementConfigWrap.Register(L);
		ApplicationWrap.Register(L);
		ArenaEnemyInfoWrap.Register(L);
		ArenaPlayerInfoWrap.Register(L);
		ArenaRankPrizeConfigWrap.Register(L);
		AssetBundleWrap.Register(L);
		// The long underscore-prefixed names are the wrapper class names as they stand, and they
		// sort by the first letters of the full name.
		Assets_Scripts_Manager_databranch_Data_ArenaManagerWrap.Register(L);
		Assets_Scripts_Manager_databranch_Data_EquipFrameManagerWrap.Register(L);
		Assets_Scripts_Manager_databranch_Data_EquipSkillGiftManagerWrap.Register(L);
		Assets_Scripts_Manager_databranch_Data_MainInterfaceManagerWrap.Register(L);
		Assets_Scripts_Manager_databranch_Data_PlayerEquipGridManagerWrap.Register(L);
		Assets_Scripts_Manager_databranch_EquipGridComposeInfoWrap.Register(L);
		Assets_Scripts_Manager_databranch_vo_AttrParseVOWrap.Register(L);
		Assets_Scripts_Manager_databranch_vo_BadgeIlluVOWrap.Register(L);
		Assets_Scripts_Upgrade_AppConfigWrap.Register(L);
		Assets_Scripts_Upgrade_DeviceLODWrap.Register(L);
		Assets_Scripts_Upgrade_GameSettingWrap.Register(L);
		Assets_Scripts_Upgrade_UpgradeConfigWrap.Register(L);
		AsyncOperationWrap.Register(L);
		AudioClipWrap.Register(L);
		AutoBattleConfigWrap.Register(L);
		AutoFindWidgetWrap.Register(L);
		AvatarRenderTextureWrap.Register(L);
		BattleModeWrap.Register(L);
		BehaviourWrap.Register(L);
		BuffConfigWrap.Register(L);
		CallBackWrap.Register(L);
		CameraManagerWrap.Register(L);
		ChapterInfoWrap.Register(L);
		ChapterWrap.Register(L);
		CharacterActionConfigWrap.Register(L);
		CharmConfigWrap.Register(L);
		CharmDailyRewardsConfigWrap.Register(L);
		CharmRewardsConfigWrap.Register(L);
		ChestConfigWrap.Register(L);
		CloseRankWrap.Register(L);
		CloseUpAnimationConfigWrap.Register(L);
		ColorWrap.Register(L);
		ComponentWrap.Register(L);
		ConditionInfoWrap.Register(L);
		ConvertWrap.Register(L);
		DailyFbConfigWrap.Register(L);
		DanceConfigWrap.Register(L);
		DanceEffectWrap.Register(L);
		// General-purpose types such as DateTime, Convert, Delegate and Enum sit in the same
		// sequence and take the same handle as the game-specific wrappers.
		DateTimeWrap.Register(L);
		DayActiveRewardsConfigWrap.Register(L);
		DaySignConfigWrap.Register(L);
		DebugWrap.Register(L);
		DelegateWrap.Register(L);
		DiamondConfigWrap.Register(L);
		// Dictionary_string_ComponentWrap is registered here and KeyValuePair_string_ComponentWrap
		// later under K. Both are plain Register(L) calls with no extra arguments.
		Dictionary_string_ComponentWrap.Register(L);
		DropItemInfoWrap.Register(L);
		DropItemWrap.Register(L);
		DungeonsEndResWrap.Register(L);
		DungeonsStatusWrap.Register(L);
		EnumWrap.Register(L);
		EquipGridInfoWrap.Register(L);
		EquipGridLevelUpWrap.Register(L);
		EquipGridStageUpWrap.Register(L);
		EquipInfoWrap.Register(L);
		EquipMentConfigWrap.Register(L);
		EquipwashgroupWrap.Register(L);
		EquipwashskillWrap.Register(L);
		EquipWrap.Register(L);
		EventDefineWrap.Register(L);
		ExplainTipsWrap.Register(L);
		FashionWrap.Register(L);
		FateCutConfigWrap.Register(L);
		FateGuardConfigWrap.Register(L);
		FateGuardLevelConfigWrap.Register(L);
		FeastConfigWrap.Register(L);
		FighterMgrWrap.Register(L);
		ForgeListWrap.Register(L);
		FrameConfigWrap.Register(L);
		FriendInfoWrap.Register(L);
		FriendReqInfoWrap.Register(L);
		FuBenInfoWrap.Register(L);
		GamedefineConfigWrap.Register(L);
		GameLoadMgrWrap.Register(L);
		GameObjectWrap.Register(L);
		GetShowConfigWrap.Register(L);
		GiftTreeConfigWrap.Register(L);
		GLWrap.Register(L);
		GodheadConfigWrap.Register(L);
		GodheadFusionWrap.Register(L);
		GodheadGroupWrap.Register(L);
		GodheadLevelUpWrap.Register(L);
		GodheadStarUpWrap.Register(L);
		GodsTrialConfigWrap.Register(L);
		GodsTrialShopConfigWrap.Register(L);
		GoldFundConfigWrap.Register(L);
		GroupSkillConfigWrap.Register(L);
		GuideConfigWrap.Register(L);
		GuideCreatCharcterConfigWrap.Register(L);
		GuideUniqueItemConfigWrap.Register(L);
		GuildAuthConfigWrap.Register(L);
		GuildBossConfigWrap.Register(L);
		GuildLevelConfigWrap.Register(L);
		GuildSkillConfigWrap.Register(L);
		IEnumeratorWrap.Register(L);
		IntimacyRewardWrap.Register(L);
		ItemInfoWrap.Register(L);
		ItemWrap.Register(L);
		iTweenWrap.Register(L);
		JJCWeeklyRewardConfigWrap.Register(L);
		KeyValuePair_string_ComponentWrap.Register(L);
		LanguageColorWrap.Register(L);
		LanguageConfigWrap.Register(L);
		LanguageManagerWrap.Register(L);
		LanguagePrefabWrap.Register(L);
		LanguageScriptWrap.Register(L);
		LayerMaskWrap.Register(L);
		// This entry sits between LayerMaskWrap and LinkTypeWrap even though its name does not
		// start with L, so it will not be found by looking under O.
		ObveTo_JLWZ_Platform_MpassportManagerWrap.Register(L);
		LinkTypeWrap.Register(L);
		LuaInterface_LuaTableWrap.Register(L);
		MagicAttrInfoWrap.Register(L);
		MagicConfigWrap.Register(L);
		MailInfoWrap.Register(L);
		MainCityManagerWrap.Register(L);
		MainInterfaceConfigWrap.Register(L);
		MainInterfaceEventWrap.Register(L);
		MapConfigWrap.Register(L);
		MapEventCofigWrap.Register(L);
		MapInfoConfigWrap.Register(L);
		MarketitemWrap.Register(L);
		MarketListWrap.Register(L);
		MaskWordWrap.Register(L);
		MaterialWrap.Register(L);
		MessageArgWrap.Register(L);
		MessageFrameArgWrap.Register(L);
		ModuleOpenConditionWrap.Register(L);
		ModulePrepareOpenWrap.Register(L);
		MoneyGiftWrap.Register(L);
		MoneyWrap.Register(L);
		MonoBehaviourWrap.Register(L);
		MonsterConfigWrap.Register(L);
		MonsterInvadeRankRewardWrap.Register(L);
		MountsConfigWrap.Register(L);
		MulDungeonConfigWrap.Register(L);
		MulDungeonSimpleInfoWrap.Register(L);
		MulGateConfigWrap.Register(L);
		NetWorkArgWrap.Register(L);
		NGUIOpenStyleWrap.Register(L);
		NotifyChestInfoWrap.Register(L);
		NPCbubbleWrap.Register(L);
		ObjectWrap.Register(L);
		PartnerConfigWrap.Register(L);
		PartnerNumberInfoWrap.Register(L);
		PartnerstarsconfigWrap.Register(L);
		PartnerTeamInfoWrap.Register(L);
		PartnerupdateconfigWrap.Register(L);
		PlayCustomMovieWrap.Register(L);
		PlayerEXPWrap.Register(L);
		PlayerPhotoConfigWrap.Register(L);
		PlayerPrefsWrap.Register(L);
		PortraitIconTemplateWrap.Register(L);
		QuestDialogueConfigWrap.Register(L);
		QuestInfoConfigWrap.Register(L);
		QuestInfoWrap.Register(L);
		QuestMapConfigWrap.Register(L);
		QuickGetwayConfigWrap.Register(L);
		QuickPlayWrap.Register(L);
		QuickWayConfigWrap.Register(L);
		QuickWayFrameConfigWrap.Register(L);
		RandomMarketWrap.Register(L);
		RankRewardWrap.Register(L);
		RechargeExchangeWrap.Register(L);
		RechargeWrap.Register(L);
		RendererWrap.Register(L);
		RenderTexControllerWrap.Register(L);
		ResourcesWrap.Register(L);
		RoleAttrConfigWrap.Register(L);
		RoleAttrRateWrap.Register(L);
		RoleDataWrap.Register(L);
		RoleLevelAttrConfigWrap.Register(L);
		RoleSelectConfigWrap.Register(L);
		RunicInfoWrap.Register(L);
		RuntimePlatformWrap.Register(L);
		SceneManagerWrap.Register(L);
		ServerInfoWrap.Register(L);
		SevenDayRankRewardWrap.Register(L);
		ShaderWrap.Register(L);
		ShopItemInfoWrap.Register(L);
		// The SimpleFramework_ prefixed wrappers, running through SimpleFramework_UtilWrap, are
		// registered back to back in the same single pass as everything else.
		SimpleFramework_AppConstWrap.Register(L);
		SimpleFramework_BehaviourBaseWrap.Register(L);
		SimpleFramework_ByteBufferWrap.Register(L);
		SimpleFramework_LuaHelperWrap.Register(L);
		SimpleFramework_Manager_AnnounceDelayTimeWrap.Register(L);
		SimpleFramework_Manager_AnnounceManagerWrap.Register(L);
		SimpleFramework_Manager_AnnounceWrap.Register(L);
		SimpleFramework_Manager_AttrInfoWrap.Register(L);
		SimpleFramework_Manager_CharacterInfoWrap.Register(L);
		SimpleFramework_Manager_CopyManagerWrap.Register(L);
		SimpleFramework_Manager_DataManagerWrap.Register(L);
		SimpleFramework_Manager_DungeonInformationWrap.Register(L);
		SimpleFramework_Manager_EquipAttributeInfoWrap.Register(L);
		SimpleFramework_Manager_EquipDataWrap.Register(L);
		SimpleFramework_Manager_LoginManagerWrap.Register(L);
		SimpleFramework_Manager_MulPveShopDataWrap.Register(L);
		SimpleFramework_Manager_MulPveShopSigleDataWrap.Register(L);
		SimpleFramework_Manager_MusicManagerWrap.Register(L);
		SimpleFramework_Manager_NetworkManagerWrap.Register(L);
		SimpleFramework_Manager_ResourceManagerWrap.Register(L);
		SimpleFramework_Manager_RunBusinessWrap.Register(L);
		SimpleFramework_Manager_RuneItemWrap.Register(L);
		SimpleFramework_Manager_SelectRoleInfoWrap.Register(L);
		SimpleFramework_Manager_ShopInfoWrap.Register(L);
		SimpleFramework_Manager_UIManagerWrap.Register(L);
		SimpleFramework_Manager_YoumeTalkManagerWrap.Register(L);
		SimpleFramework_TabLuaBehaviourWrap.Register(L);
		SimpleFramework_UtilWrap.Register(L);
		SkillConfigWrap.Register(L);
		SkinnedMeshRendererWrap.Register(L);
		SpaceWrap.Register(L);
		SpringPanelWrap.Register(L);
		// stringWrap keeps its lowercase name as declared and is placed here by its letters,
		// regardless of case.
		stringWrap.Register(L);
		SweepEnergyInfoWrap.Register(L);
		System_IO_PathWrap.Register(L);
		// System_ObjectWrap is a different class from ObjectWrap, which was registered earlier
		// under O, and both Register calls run.
		System_ObjectWrap.Register(L);
		System_Reflection_FieldInfoWrap.Register(L);
		TextAssetWrap.Register(L);
		Texture2DWrap.Register(L);
		TextureWrap.Register(L);
		TimeWrap.Register(L);
		TitleConfigWrap.Register(L);
		TowerConfigWrap.Register(L);
		TransformWrap.Register(L);
		TriggerConfigWrap.Register(L);
		TweenPositionWrap.Register(L);
		TypeWrap.Register(L);
		// From here to UIWidgetWrap the calls cover the UI widget wrappers, again one Register(L)
		// per class.
		UIBasicSpriteWrap.Register(L);
		UIBetterGridWrap.Register(L);
		UIEventListenerWrap.Register(L);
		UIGridWrap.Register(L);
		UIInputWrap.Register(L);
		UILabelWrap.Register(L);
		UILanguageScriptWrap.Register(L);
		UIPanelWrap.Register(L);
		UIProgressBarWrap.Register(L);
		UIRectWrap.Register(L);
		UISliderWrap.Register(L);
		UISpriteWrap.Register(L);
		UITextListWrap.Register(L);
		UITextureWrap.Register(L);
		UIWidgetContainerWrap.Register(L);
		UIWidgetWrap.Register(L);
		VipConfigWrap.Register(L);
		WeakReferenceWrap.Register(L);
		WeaponSimpleInfoWrap.Register(L);
		WebGMUtilWrap.Register(L);
		// This is the last call. When it returns, Bind returns having run each Register in the
		// list once.
		WpnIconTemplateWrap.Register(L);
	}
}
