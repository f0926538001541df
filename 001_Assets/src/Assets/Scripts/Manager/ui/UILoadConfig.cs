/*
 * Load configuration built by PackingDependcy: component bundle names, the bundle dependencies for
 * each screen, icon and I18N atlas names, and fixed lower-case bundle paths for the icon atlas,
 * font, common atlas, money frame, battle atlas and guide atlas.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Manager.ui
{
	public class UILoadConfig
	{
		public List<string> ComponentList = new List<string>();//组件列表
		public List<MainfestUI> UIList = new List<MainfestUI>();//依赖关系列表
		public List<string> IconList = new List<string>();
		public List<string> I18NList = new List<string>();
		
		public string IconAtlasPath = "iconatlas/iconatlasall.assetbundle";//icon图集path
		public string TtfPath = "fonts/font.assetbundle";//字体图集path
		public string CommonAtlasPath = "commonatlas/commonatlas.assetbundle";//公共图集path
		public string MoneyFramePath = "ui/moneyframe.assetbundle";
		public string BattleAtlasPath = "frameatlas/battleatlas.assetbundle";
        public string GuideAtlasPath = "frameatlas/guideatlas.assetbundle";
	}
}
