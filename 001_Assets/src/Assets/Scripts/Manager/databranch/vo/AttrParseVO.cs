using Assets.Scripts.Config.vo;

namespace Assets.Scripts.Manager.databranch.vo
{
	/// <summary>
	/// One attribute read from a server attribute (MagicAttrInfo), a config entry (ConfigAttriInt)
	/// or a config string "type;key;value": its kind (type 2 is a percent in ten-thousandths), the
	/// attribute id (key) and its value; Add sums further values of it.
	/// </summary>
	public class AttrParseVO
	{
		public const int TYPE_PERCENT = 2;

		public uint isLock;

		/// <summary>
		/// The attribute's row id on the server (MagicAttrInfo.id).
		/// </summary>
		public uint id;

		public int GetType { get; set; }

		public int GetKey { get; set; }

		public int GetValue { get; set; }

		public AttrParseVO(MagicAttrInfo info)
		{
			isLock = info.isLock;
			id = info.id;
			GetType = info.type;
			GetKey = (int)info.key;
			GetValue = (int)info.value;
		}

		/// <summary>
		/// The attribute with no value yet.
		/// </summary>
		public AttrParseVO(int key)
		{
			GetKey = key;
		}

		public AttrParseVO(AttrParseVO vo)
		{
			Init(vo);
			isLock = vo.isLock;
			id = vo.id;
		}

		public AttrParseVO(string str)
		{
			Init(str);
		}

		public AttrParseVO(ConfigAttriInt attr)
		{
			Init(attr);
		}

		public int type
		{
			get { return GetType; }
		}

		public int key
		{
			get { return GetKey; }
		}

		public int value
		{
			get { return GetValue; }
		}

		/// <summary>
		/// 1 shows the value as a percent, 0 as a number.
		/// </summary>
		public int GetViewType
		{
			get { return GetType == TYPE_PERCENT ? 1 : 0; }
		}

		public string SpriteName
		{
			get { return "attr_" + GetKey; }
		}

		public void Init(AttrParseVO vo)
		{
			GetType = vo.GetType;
			GetKey = vo.GetKey;
			GetValue = vo.GetValue;
		}

		public void Init(ConfigAttriInt attr)
		{
			GetType = attr.type;
			GetKey = attr.attrtype;
			GetValue = attr.value;
		}

		public void Init(string str)
		{
			string[] parts = str.Split(';');
			GetType = int.Parse(parts[0]);
			GetKey = int.Parse(parts[1]);
			GetValue = parts.Length > 2 ? int.Parse(parts[2]) : 0;
		}

		/// <summary>
		/// Adds the value of the same attribute; another attribute is left out.
		/// </summary>
		public void Add(ConfigAttriInt attr)
		{
			if (attr.attrtype == GetKey)
			{
				GetValue += attr.value;
			}
		}

		public void Add(string str)
		{
			Add(new AttrParseVO(str).ToConfig());
		}

		private ConfigAttriInt ToConfig()
		{
			ConfigAttriInt attr = new ConfigAttriInt();
			attr.type = GetType;
			attr.attrtype = GetKey;
			attr.value = GetValue;
			return attr;
		}

		/// <summary>
		/// The attribute's name (language key "attr_" and its id).
		/// </summary>
		public string keyLabel()
		{
			return LanguageManager.Instance.GetKey(SpriteName);
		}

		/// <summary>
		/// "+value", or "+value%" for a percent kept in ten-thousandths (1550 shows "+15.5%").
		/// </summary>
		public string valueLabel()
		{
			if (GetType == TYPE_PERCENT)
			{
				return "+" + (GetValue / 100f) + "%";
			}
			return "+" + GetValue;
		}
	}
}
