/*
 * Defines string constants whose values follow an Area_Name pattern, one per button, tab, status,
 * tray or options text, so callers use a symbol rather than repeating the literal.
 */
namespace Muralis.Resources;

public static class StringKeys
{
   /// <summary>
   /// Button keys; const values are inlined into referencing code at compile time, so changing a
   /// value needs callers rebuilt to take effect.
   /// </summary>
   public const string ButtonCancel = "Button_Cancel";
   public const string ButtonApply = "Button_Apply";
   public const string ButtonSave = "Button_Save";
   public const string ButtonFind = "Button_Find";
   public const string ButtonNext = "Button_Next";
   public const string ButtonRefresh = "Button_Refresh";
   public const string ButtonDuplicate = "Button_Duplicate";
   public const string ButtonEdit = "Button_Edit";
   public const string ButtonDelete = "Button_Delete";
    
   /// <summary>
   /// Tab keys for the wallpaper and settings tabs; the options tab key sits separately below.
   /// </summary>
   public const string TabWallpaper = "Tab_Wallpaper";
   public const string TabSettings = "Tab_Settings";

   /// <summary>
   /// Footer and status keys, with a distinct key for the case where no next wallpaper is known.
   /// </summary>
   public const string FooterStatus = "Footer_Status";
   public const string StatusNextWallpaper = "Status_NextWallpaper";
   public const string StatusNextWallpaperNone = "Status_NextWallpaperNone";
    
   /// <summary>
   /// Tray menu keys, covering the next-wallpaper, exit, no-search, last-wallpaper and last-image
   /// entries.
   /// </summary>
   public const string TrayNextWallpaper = "Tray_NextWallpaper";
   public const string TrayExit = "Tray_Exit";
   public const string TrayNoSearch = "Tray_NoSearch";
   public const string TrayApplyLastWallpaper = "Tray_ApplyLastWallpaper"; 
   public const string TrayLastImage = "Tray_LastImage";

   public const string TabOptions = "Tab_Options";

   // Options
   public const string OptionsPersonalizationHeaderTitle = "Options_Personalization_HeaderTitle";
   /// <summary>
   /// Each options section has a paired title and description key; values keep the
   /// Options_Section_Part shape.
   /// </summary>
   public const string OptionsPersonalizationHeaderDesc = "Options_Personalization_HeaderDesc";
   public const string OptionsColorationHeaderTitle = "Options_Coloration_HeaderTitle";
   public const string OptionsColorationHeaderDesc = "Options_Coloration_HeaderDesc";
   public const string OptionsPerformanceHeaderTitle = "Options_Performance_HeaderTitle";
   public const string OptionsPerformanceHeaderDesc = "Options_Performance_HeaderDesc";
   public const string OptionsApplyingHeaderTitle = "Options_Applying_HeaderTitle";
   public const string OptionsApplyingHeaderDesc = "Options_Applying_HeaderDesc";
   public const string OptionsScheduleHeaderTitle = "Options_Schedule_HeaderTitle";
   public const string OptionsScheduleHeaderDesc = "Options_Schedule_HeaderDesc";
   public const string OptionsSourcesHeaderTitle = "Options_Sources_HeaderTitle";
   public const string OptionsSourcesHeaderDesc = "Options_Sources_HeaderDesc";
}
