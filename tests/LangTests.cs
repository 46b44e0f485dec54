/*
 * Checks Lang's shared static table with xunit facts: names listed in menu order, fallback to
 * English outside the language range, per-language help text, and a non-empty text for each key in
 * every language.
 */
using Xunit;

namespace BellaVan
{
	/// <summary>
	/// Lang's table is static and init appends, so it is filled once for the whole class.
	/// </summary>
	public class LangTests
	{
		static LangTests() {
			Lang.init();
		}

		[Fact]
		public void NamesListEveryLanguageInMenuOrder() {
			Assert.Equal(new[] { "English", "Français", "Español", "中文" }, Lang.getNames());
		}

		[Fact]
		public void ChosenLanguageGivesItsTextsAndOutOfRangeGivesEnglish() {
			Lang.setLanguage(1);
			Assert.Equal("Fichier", Lang.get(Lang.MENU_FILE));
			// Index 9 lies past the four languages and -1 before them.
			Lang.setLanguage(9);
			Assert.Equal("File", Lang.get(Lang.MENU_FILE));
			Lang.setLanguage(-1);
			Assert.Equal("File", Lang.get(Lang.MENU_FILE));
		}

		[Fact]
		public void HelpComesFromResourcesAndChineseReusesEnglish() {
			string[] help = new string[4];
			for(int i = 0 ; i < 4 ; i++) {
				Lang.setLanguage(i);
				help[i] = Lang.get(Lang.HELP);
			}
			Assert.Contains("File > Connection settings", help[0]);
			Assert.Contains("Fichier > Propriétés de la connexion", help[1]);
			Assert.Contains("Archivo > Propiedades de la conexión", help[2]);
			// Index 3 is Chinese, and its help must match the English text exactly.
			Assert.Equal(help[0], help[3]);
		}

		[Fact]
		public void EveryLanguageFillsEveryKey() {
			foreach(string[] texts in Lang.Languages) {
				// This loop includes NAME, the key that supplies the failure message.
				for(int key = Lang.NAME ; key <= Lang.HELP ; key++)
					Assert.False(string.IsNullOrEmpty(texts[key]), texts[Lang.NAME] + " lacks key " + key);
			}
		}
	}
}
