/*
 * Holds process-wide settings as static fields: endpoint strings, numeric limits read from
 * ConstantPool by index, and per-user and machine-wide data folders built from the special folders
 * plus CompanyName and PRODUCT_DIR. The static constructor runs after all field initializers,
 * recomputes DownloaderCount and makes two logging calls. BuildMenuItems builds a fresh list of
 * menu entries on each call, looking up each entry's fields by id in StringTable and ConstantPool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media;



namespace App {
	public static class AppConfig { 
        #region Public properties
		/// <summary>
		/// These auto-properties have no initializer, so they stay null until a caller assigns
		/// them.
		/// </summary>
		public static string Title { set; get; }
		public static string ShortTitle { get; set; }
		public static Geometry IconPath { get; set; }
		#endregion 
		 
		/// <summary>
		/// This is only a starting value, because the static constructor overwrites it through
		/// InitDownloaderCount before any member of the class is first used.
		/// </summary>
		internal static int DownloaderCount = ConstantPool.GetInt(836); 
		internal static  string listUrl = "https://www.youtube.com/youtubei/v1/browse?key=";

		internal static  string listNextUrl = "https://www.youtube.com/youtubei/v1/browse?ctoken=";

		internal static  string videoIdKey = "videoId";

		internal static  string youtubeUrl = "youtube.com/watch?v=";



        internal static int DefaultConnectionLimit = ConstantPool.GetInt(840);

		internal static int GLOBAL_RETRY_LIMIT = ConstantPool.GetInt(844);

		internal static int TIME_INTERVAL_QUEQUE_MANAGER_SCAN = ConstantPool.GetInt(848);

		internal static DateTime installDate = DateTime.Now;

		internal static DateTime internetDate = DateTime.Now;

		internal static int DaysSinceInstall = ConstantPool.GetInt(852);

		internal static  int daysFree = ConstantPool.GetInt(856);

		internal static  string ServerDateURL = "https://api.datetime.io/v2/json?sp=&p_v=YOUR_API_KEY";

		internal static int ServerDateTimeOut = ConstantPool.GetInt(860);

		internal static bool lookJs = ConstantPool.GetInt(864) != 0;

		internal static  string UserName = "CommonKeyFilePath";

		internal static string Version = "4.3.7.7";

		internal static string strLicenseFile = string.Empty;

		internal static string PublicKey = string.Empty;

		internal static  string CompanyName = "BelvaVel";

		internal static string xmlFileUrl = "http://www.belvavel.example/PRODUCTS/MusicDownloader/musconfiguration.xml";

		internal static string setupFileName = "http://www.belvavel.example/PRODUCTS/MusicDownloader/MusicDownloaderSetup_4_3_6_8.zip";

		internal static string PRODUCT_DIR = "MusicDownloader_MAC";

		/// <summary>
		/// Field initializers run in textual order, so CompanyName and PRODUCT_DIR must stay
		/// declared above this line, or they would still be null when concatenated. The backslash
		/// separators give Windows-style paths.
		/// </summary>
		internal static string LocalUserPath = string.Concat(new string[] {
			Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
			@"\",
			CompanyName,
			@"\",
			PRODUCT_DIR
		});

		/// <summary>
		/// Same layout as LocalUserPath, but placed under the roaming ApplicationData folder
		/// instead of the local one.
		/// </summary>
		internal static string UserPath = string.Concat(new string[] {
			Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
			@"\",
			CompanyName,
			@"\",
			PRODUCT_DIR
		});

		internal static string CommonPath = string.Concat(new string[] {
			Environment.GetFolderPath (Environment.SpecialFolder.CommonApplicationData),
			@"\",
			CompanyName,
			@"\",
			PRODUCT_DIR
		});

		/// <summary>
		/// Copies CommonPath's value at initialization, so reassigning CommonPath later leaves this
		/// field unchanged.
		/// </summary>
		internal static string LegacyLicenseDir = CommonPath;

		/// <summary>
		/// Depends on CommonPath already being set, which again relies on declaration order.
		/// </summary>
		internal static string CommonKeyFilePath = Path.Combine(CommonPath, "MusicDownloader.key");

		internal static string UserVideoFilePath = Path.Combine(UserPath, "VideoFiles.vid");

		internal static void InitDownloaderCount()
		{
			int numberOfDays = TremoloHolder.Invoke();

			// Each of the three branches assigns 9, so DownloaderCount ends up as 9 for any day
			// count returned.
			if (numberOfDays <= 1)
			{
				DownloaderCount = 9;
			}
			else if(numberOfDays <= 999999)
			{
				DownloaderCount = 9;
			}
			else
			{
				DownloaderCount = 9;
			}
		}

		static AppConfig()
		{
			// Runs after every static field initializer, so it replaces the ConstantPool value
			// that DownloaderCount received.
			InitDownloaderCount();
			Logger.Invoke("Music-Downloader");
			LoggerHolder.Invoke("https://www.belvavel.example/music-downloader-platinum/youtube-playlist-downloader");
		}

		/// <summary>
		/// Each call returns a new list of 18 entries in call order, so a caller may change it
		/// without affecting later calls.
		/// </summary>
		internal static List<MenuItem> BuildMenuItems()
		{
            List<MenuItem> menuItems = new List<MenuItem>();

            AddMenuItem(menuItems, 2040, 2081, 764, 2118, 2125);
            AddMenuItem(menuItems, 2132, 2173, 768, 2210, 2217);
            AddMenuItem(menuItems, 2226, 2173, 772, 2210, 2249);
            AddMenuItem(menuItems, 2260, 2173, 776, 2210, 2281);
            AddMenuItem(menuItems, 2290, 2173, 780, 2210, 2311);
            AddMenuItem(menuItems, 2320, 2361, 784, 2125, 2217);
            AddMenuItem(menuItems, 2408, 2361, 788, 2125, 2429);
            AddMenuItem(menuItems, 2438, 2361, 792, 2125, 2311);
            AddMenuItem(menuItems, 2459, 2361, 796, 2125, 2480);
            AddMenuItem(menuItems, 2489, 2361, 800, 2125, 2510);
            AddMenuItem(menuItems, 2519, 2562, 804, 2583, 2217);
            AddMenuItem(menuItems, 2592, 2562, 808, 2583, 2249);
            AddMenuItem(menuItems, 2617, 2562, 812, 2583, 2281);
            AddMenuItem(menuItems, 2640, 2562, 816, 2583, 2429);
            AddMenuItem(menuItems, 2663, 2562, 820, 2583, 2311);
            AddMenuItem(menuItems, 2686, 2727, 824, 2764, 2217);
            AddMenuItem(menuItems, 2771, 2727, 828, 2764, 2510);
            AddMenuItem(menuItems, 2792, 2727, 832, 2764, 2813);

            return menuItems;
        }

		/// <summary>
		/// Every argument is an index rather than a value: four are looked up in StringTable and
		/// frameId in ConstantPool. The results are applied to a new MenuItem, which is then
		/// appended to menuItems.
		/// </summary>
		private static void AddMenuItem(List<MenuItem> menuItems, int nameId, int pathId, int frameId, int iconId, int vaultId)
		{
            MenuItem item = new MenuItem();
            ItemNameSetter.Apply(item, StringTable.GetString(nameId));
            ItemPathSetter.Apply(item, StringTable.GetString(pathId));
            FrameHolder.Apply(item, ConstantPool.GetInt(frameId));
            ItemIconSetter.Apply(item, StringTable.GetString(iconId));
            VaultHolder.Apply(item, StringTable.GetString(vaultId));
            menuItems.Add(item);
		}
	}

}
