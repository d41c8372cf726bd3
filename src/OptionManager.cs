using System.IO;
using System.Xml.Serialization;

namespace NumberArea {
	/// <summary>
	/// Loads and saves the Option as XML.
	/// </summary>
	static class OptionManager {
		/// <summary>
		/// A missing or unreadable file gives the defaults.
		/// </summary>
		public static void Load(out Option option, string file) {
			try {
				using (StreamReader sr = new StreamReader(file)) {
					option = (Option)new XmlSerializer(typeof(Option)).Deserialize(sr);
				}
				option.MyColors2Color();
			}
			catch {
				option = new Option();
			}
		}

		public static void Save(Option option, string file) {
			option.Colors2MyColors();
			using (StreamWriter sw = new StreamWriter(file)) {
				new XmlSerializer(typeof(Option)).Serialize(sw, option);
			}
		}
	}
}
