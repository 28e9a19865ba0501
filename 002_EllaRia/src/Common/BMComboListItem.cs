namespace EllaRia.Common
{
	/// <summary>
	/// コンボボックスのアイテムリスト
	/// </summary>
	public class BMComboListItem
	{
		private string m_code = "";
		private string m_name = "";

		/// <summary>
		/// 初期化
		/// </summary>
		public BMComboListItem(string code, string name)
		{
			m_code = code;
			m_name = name;
		}

		/// <summary>
		/// コード値
		/// </summary>
		public string Code
		{
			get { return m_code; }
		}

		/// <summary>
		/// 名称
		/// </summary>
		public string Name
		{
			get { return m_name; }
		}

		/// <summary>
		/// 列挙サブクラス用オーバーライド
		/// </summary>
		public override string ToString()
		{
			// A combo box shows each item's ToString, so the list displays Name while Code carries
			// the value.
			return Name;
		}
	}
}
