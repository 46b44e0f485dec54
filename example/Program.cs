using System;

namespace BellaVan
{
	/// <summary>
	/// Prints the language names, then every text of the language whose number is the first argument.
	/// </summary>
	class Program
	{
		static void Main(string[] args) {
			Lang.init();
			Console.WriteLine(string.Join(", ", Lang.getNames()));
			Lang.setLanguage(args.Length > 0 ? int.Parse(args[0]) : 0);
			for(int key = Lang.MENU_FILE ; key <= Lang.HELP ; key++)
				Console.WriteLine(Lang.get(key));
		}
	}
}
