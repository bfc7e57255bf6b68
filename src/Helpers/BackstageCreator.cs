/*
 * Builds the ordered list of backstage entries shown in the settings ribbon, choosing groups by
 * the rights an IAuthorization reports. Each entry is an Office2010-style BackstageItemModel. A
 * button entry carries a name, resource text and a template key, while a separator entry sets only
 * ItemType. The list order is the display order, so the sequence of Add calls decides the layout
 * and which entry sits at index 0.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Ribbon;
using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.UI.App.WpfUI.Common.ViewModels;
using Brimerel.MIP.UI.Reader.Module.Settings.Resources;


namespace Brimerel.MIP.UI.Reader.Module.Settings.Helpers
{
    public class BackstageCreator
    {
        /// <summary>
        /// Get the menu options based on what is available for the user.
        /// </summary>
        public List<BackstageItemModel> GetBackstage(IAuthorization auth)
        {
            // A new list is built on every call and nothing is kept between calls. auth must not
            // be null, because its members are read without a check.
            var backstageMenu = new List<BackstageItemModel>();
            {

                #region Settings

                // The Configure group adds ten entries, with separators after the general settings
                // button, after the results, curves and K-factor buttons, and after the
                // instrument, adapter and template buttons.
                if (auth.HasRightsForAny(Activity.Configure))
                {
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ItemType = BackstageItemType.Button,Name = "SettingsBackstageTab",Content = ReaderSettings.BackStageButtonItemSettingsContent, Template = "SettingsBackstageTemplate"});
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Separator});
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Button, Name = "ResultSettingsBackstageTab", Content = ReaderSettings.BackStageButtonItemResultsContent, Template = "ResultSettingsBakstageTemplate"});
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Button, Name = "SavedStandardCurvesBackstageTab", Content = ReaderSettings.BackStageButtonItemSavedStandardCurves, Template = "SavedStandardCurvesBakstageTemplate"});
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Button, Name = "KFactorSettingsBackstageTab", Content = ReaderSettings.BackStageButtonItemKFactors,Template = "KFactorSettingsBakstageTemplate"});
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Separator});
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Button, Name = "InstrumentsBackstageTab", Content = ReaderSettings.BackStageButtonItemInstrumentsContent, Template = "InstrumentBackstageTemplate"});
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Button, Name = "PlateAdaptersBackstageTab", Content = ReaderSettings.BackStageButtonItemPlateAdaptersContent, Template = "PlateAdaptersBackstageTemplate"});
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Button, Name = "PlateTemplatesBackstageTab", Content = ReaderSettings.BackStageButtonItemPlateTemplatesContent, Template = "PlateTemplateBackstageTemplate"});
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Separator});
                }
                #endregion //Settings

                #region Security
                // This check does not depend on Configure, so a user with only Administrate gets a
                // one-item list whose index 0 is the Users button.
                if (auth.HasRightsForAny(Activity.Administrate))
                {
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Button, Name = "UsersBackstageTab", Content = ReaderSettings.BackStageButtonItemSecurityContent, Template = "UsersBackstageTemplate"});
                }
                #endregion //Security

                #region Audit Trail
                // This group needs both Configure and FullVersion. For example, Configure plus
                // Administrate in FullVersion yields 10 + 1 + 2 = 13 entries, while the same
                // rights in any other version yield 11.
                if (auth.HasRightsForAny(Activity.Configure) && (auth.ApplicationVersion == ApplicationVersion.FullVersion))
                {
                    // The separator is added only together with the audit-trail button, so that
                    // button is always preceded by a separator.
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Separator});
                
                    backstageMenu.Add(new BackstageItemModel(RibbonStyle.Office2010){ ItemType = BackstageItemType.Button, Name = "SecurityBackstageTab", Content = ReaderSettings.BackStageButtonItemAuditTrailContent, Template = "SecurityBackstageTemplate"});
                }
                #endregion //Audit Trail

            }
            // The list is empty when auth grants neither Configure nor Administrate.
            return backstageMenu;
        }
    }
}
