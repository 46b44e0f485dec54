/*
 * Holds the program's interface text in several languages and serves it by integer key. init fills
 * one string array per language, each indexed by the shared key constants, and appends them to
 * Languages in a fixed order: English, French, Spanish, Chinese. setLanguage stores a list
 * position in selected, and get reads the key from that array. init must run first, because get
 * and getNames read Languages, which starts empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using BellaVan.Properties;


namespace BellaVan
{
	internal class Lang
	{
		/// <summary>
		/// Each key is a slot position shared by every language array, so NAME through HELP must
		/// stay distinct and below 1024, the array length used in init.
		/// </summary>
		public static int NAME = 0;
		public static int MENU_FILE = 1;
		public static int MENU_SAVE = 2;
		public static int MENU_ERASE = 3;
		public static int MENU_SETTINGS = 4;
		public static int MENU_LINK = 5;
		public static int MENU_QUIT = 6;
		public static int MENU_CONNECTION = 7;
		public static int MENU_CONNECT = 8;
		public static int MENU_DISCONNECT = 9;
		public static int MENU_OPTIONS = 10;
		public static int MENU_SHOWALL = 11;
		public static int MENU_LANGUAGE = 12;
		public static int MENU_AUTOCONNECT = 13;
		public static int MENU_KEYBOARD = 14;
		public static int MENU_HELP = 15;
		public static int MENU_ABOUT = 16;
		public static int DISCONNECTED = 17;
		public static int CONNECTED = 18;
		public static int MENU_LINKED = 19;
		public static int MENU_NOT_LINKED = 20;
		public static int SERIAL_PORT = 21;
		public static int NO_PORT = 22;
		public static int ERROR_OPEN = 23;
		public static int LINK_HELP = 24;

		/// <summary>
		/// Its value comes from a resource string rather than a literal, unlike the other keys.
		/// </summary>
		public static int HELP = 25;

		/// <summary>
		/// The list position of each array is the language index that setLanguage accepts and
		/// getNames reports.
		/// </summary>
		public static List<string[]> Languages = new List<string[]>();
		/// <summary>
		/// Starts at 0, so get reads English until setLanguage picks another entry.
		/// </summary>
		static int selected = 0;

		/// <summary>
		/// Each call appends four more arrays without clearing the list, so a second call would
		/// leave eight entries and getNames would list each name twice.
		/// </summary>
		public static void init() {
			// Only slots 0 to 25 are filled; any other key in range reads back as null rather than
			// throwing.
			string[] english = new string[1024];
			english[NAME] = "English";
			english[MENU_FILE] = "File";
			english[MENU_SAVE] = "Save";
			english[MENU_ERASE] = "Erase";
			english[MENU_SETTINGS] = "Connection settings";
			english[MENU_LINK] = "Link to application ...";
			english[MENU_QUIT] = "Quit";
			english[MENU_CONNECTION] = "Connection";
			english[MENU_CONNECT] = "Connect";
			english[MENU_DISCONNECT] = "Disconnect";
			english[MENU_OPTIONS] = "Options";
			english[MENU_SHOWALL] = "Show all data";
			english[MENU_LANGUAGE] = "Language";
			english[MENU_AUTOCONNECT] = "Auto connection";
			english[MENU_KEYBOARD] = "Keyboard";
			english[MENU_HELP] = "Help";
			english[MENU_ABOUT] = "About";
			english[DISCONNECTED] = "Disconnected";
			english[CONNECTED] = "Connected";
			english[MENU_LINKED] = "Linked to";
			english[MENU_NOT_LINKED] = "Not linked anymore";
			english[SERIAL_PORT] = "Serial port :";
			english[NO_PORT] = "No port selected";
			english[ERROR_OPEN] = "error, can't open selected port";
			english[LINK_HELP] = "After clicking 'OK', you have 5 seconds to activate the window of your application";
			english[HELP] = Resources.HELP_ENGLISH;
			// English must be added first, since position 0 is the fallback that setLanguage uses
			// for any rejected index.
			Lang.Languages.Add(english);

			string[] french = new string[1024];
			french[NAME] = "Français";
			french[MENU_FILE] = "Fichier";
			french[MENU_SAVE] = "Enregistrer";
			french[MENU_ERASE] = "Effacer";
			french[MENU_SETTINGS] = "Propriétés de la connexion";
			french[MENU_LINK] = "Lier à une application ...";
			french[MENU_QUIT] = "Quitter";
			french[MENU_CONNECTION] = "Connexion";
			french[MENU_CONNECT] = "Connecter";
			french[MENU_DISCONNECT] = "Déconnecter";
			french[MENU_OPTIONS] = "Options";
			french[MENU_SHOWALL] = "Afficher toutes les données";
			french[MENU_LANGUAGE] = "Langue";
			french[MENU_AUTOCONNECT] = "Connexion automatique";
			french[MENU_KEYBOARD] = "Clavier";
			french[MENU_HELP] = "Aide";
			french[MENU_ABOUT] = "A propos";
			french[DISCONNECTED] = "Déconnecté";
			french[CONNECTED] = "Connecté";
			french[MENU_LINKED] = "Lié à";
			french[MENU_NOT_LINKED] = "Lié à aucune application";
			french[SERIAL_PORT] = "Port de communication :";
			french[NO_PORT] = "Pas de port sélectionné";
			french[ERROR_OPEN] = "erreur, impossible d'ouvrir le port selectionné";
			french[LINK_HELP] = "Après avoir cliqué sur OK, vous aurez 5 secondes pour activer la fenêtre de votre application";
			french[HELP] = Resources.HELP_FRENCH;
			Lang.Languages.Add(french);

			string[] spanish = new string[1024];
			spanish[NAME] = "Español";
			spanish[MENU_FILE] = "Archivo";
			spanish[MENU_SAVE] = "Guardar";
			spanish[MENU_ERASE] = "Borrar";
			spanish[MENU_SETTINGS] = "Propiedades de la conexión";
			spanish[MENU_LINK] = "Vincular a una aplicación ...";
			spanish[MENU_QUIT] = "Salir";
			spanish[MENU_CONNECTION] = "Conexión";
			spanish[MENU_CONNECT] = "Conectarse";
			spanish[MENU_DISCONNECT] = "Desconectarse";
			spanish[MENU_OPTIONS] = "Opciones";
			spanish[MENU_SHOWALL] = "Visualizar todos los datos";
			spanish[MENU_LANGUAGE] = "Lengua";
			spanish[MENU_AUTOCONNECT] = "Conexión automatica";
			spanish[MENU_KEYBOARD] = "Teclado";
			spanish[MENU_HELP] = "Ayuda";
			spanish[MENU_ABOUT] = "A proposito de";
			spanish[DISCONNECTED] = "Desconectado";
			spanish[CONNECTED] = "Conectado";
			spanish[MENU_LINKED] = "Vinculado a";
			spanish[MENU_NOT_LINKED] = "Vinculado a cualquier aplicación";
			spanish[SERIAL_PORT] = "Puerto de comunicación :";
			spanish[NO_PORT] = "No hay puerto seleccionado";
			spanish[ERROR_OPEN] = "error, no se puede abrir el puerto seleccionado";
			spanish[LINK_HELP] = "Despues de seleccionar 'OK', usted tiene 5 segundos para activar vuestra aplicación";
			spanish[HELP] = Resources.HELP_SPANISH;
			Lang.Languages.Add(spanish);

			string[] chinese = new string[1024];
			chinese[NAME] = "中文";
			chinese[MENU_FILE] = "文件";
			chinese[MENU_SAVE] = "保存";
			chinese[MENU_ERASE] = "清除";
			chinese[MENU_SETTINGS] = "连接属性";
			chinese[MENU_LINK] = "应用关联";
			chinese[MENU_QUIT] = "关闭";
			chinese[MENU_CONNECTION] = "连接";
			chinese[MENU_CONNECT] = "进行连接";
			chinese[MENU_DISCONNECT] = "断开连接";
			chinese[MENU_OPTIONS] = "选项";
			chinese[MENU_SHOWALL] = "显示所有数据";
			chinese[MENU_LANGUAGE] = "语言";
			chinese[MENU_AUTOCONNECT] = "自动连接";
			chinese[MENU_KEYBOARD] = "键盘";
			chinese[MENU_HELP] = "帮助";
			chinese[MENU_ABOUT] = "关于";
			chinese[DISCONNECTED] = "已断开";
			chinese[CONNECTED] = "已连接";
			chinese[MENU_LINKED] = "关联到";
			chinese[MENU_NOT_LINKED] = "脱离关联";
			chinese[SERIAL_PORT] = "串口";
			chinese[NO_PORT] = "未选择串口";
			chinese[ERROR_OPEN] = "选择串口错误";
			chinese[LINK_HELP] = "点击“OK”键，你还有5秒钟可点击指定的应用程序";
			chinese[HELP] = Resources.HELP_ENGLISH;
			Lang.Languages.Add(chinese);
		}

		/// <summary>
		/// Any index outside 1 to Count-1 falls back to 0. With four languages, setLanguage(3)
		/// selects Chinese, while setLanguage(7) or setLanguage(-1) selects English; 0 also ends in
		/// the else branch and gives English.
		/// </summary>
		public static void setLanguage(int index) {
			if(index > 0 && index < Lang.Languages.Count)
				Lang.selected = index;
			else
				Lang.selected = 0;
		}

		/// <summary>
		/// Before init has run, Languages is empty and this lookup throws. A key of 1024 or more,
		/// or a negative key, throws from the inner array. A key below 1024 with no text assigned
		/// returns null.
		/// </summary>
		public static string get(int index) {
			return Lang.Languages[Lang.selected][index];
		}

		/// <summary>
		/// Returned in list order, so names[i] pairs with setLanguage(i). After one init call this
		/// gives the four names from English to Chinese.
		/// </summary>
		public static string[] getNames() {
			string[] names = new string[Lang.Languages.Count];
			for(int i = 0 ; i < Lang.Languages.Count ; i++) {
				// The NAME key holds each language's own name.
				names[i] = Lang.Languages[i][NAME];
			}
			return names;
		}
	}
}
