/*
 * Provides typed, nested access to localization key strings for the admin screens covering model
 * versions and request-for-quote settings. Each leaf property returns a dot-separated key whose
 * segments follow the class nesting, and the LanguageKey attribute on that property carries the
 * same literal. Each group class is a singleton: it has a private constructor and a static
 * readonly Instance, and its parent exposes that Instance through a getter. Callers walk the tree
 * by chaining properties and read the key string at the end. No state changes after
 * initialization, so any thread can read these objects in any order.
 */
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language {
  public partial class LanguageKeys {
    public partial class AdminKeys {
      public partial class ModelsKeys {
        public partial class VersionsKeys {
          public partial class DialogKeys {
            public partial class ExpansionPanelsKeys {
              public partial class ViewerKeys {
                /// <summary>
                /// The attribute argument and the getter's return value are the same literal, so a
                /// key can be found either by reflecting over the attribute or by calling the
                /// getter. If either copy is edited without the other, the attribute no longer
                /// matches the value callers receive. Spaces in the last segment become underscores
                /// in the property name, so "Initial camera orientation" is exposed as
                /// Initial_camera_orientation.
                /// </summary>
                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Initial camera orientation")]
                public string Initial_camera_orientation => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Initial camera orientation";

                /// <summary>
                /// This key labels the placement setting as a whole, while the
                /// InventorModelPlacements group below holds one key per selectable option. The two
                /// sit under different key paths.
                /// </summary>
                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Inventor model placement")]
                public string Inventor_model_placement => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Inventor model placement";

                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Model display mode")]
                public string Model_display_mode => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Model display mode";

                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Show ground shadow")]
                public string Show_ground_shadow => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Show ground shadow";

                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Title")]
                public string Title => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Title";

                /// <summary>
                /// Each call returns the shared singleton rather than a new object, so chaining
                /// through this property allocates nothing.
                /// </summary>
                public InventorModelPlacementsKeys InventorModelPlacements => InventorModelPlacementsKeys.Instance;

                /// <summary>
                /// The option keys here extend the parent path with the segment
                /// "InventorModelPlacements", giving for example
                /// "...Viewer.InventorModelPlacements.PlaceOnGround".
                /// </summary>
                public class InventorModelPlacementsKeys {
                  /// <summary>
                  /// Because the constructor is private, Instance is the only object of this class
                  /// that code outside it can reach.
                  /// </summary>
                  InventorModelPlacementsKeys() {}

                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.GroundPlaneSettings")]
                  public string GroundPlaneSettings => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.GroundPlaneSettings";

                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.InventorCoordinateSystem")]
                  public string InventorCoordinateSystem => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.InventorCoordinateSystem";

                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceAtOrigin")]
                  public string PlaceAtOrigin => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceAtOrigin";

                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceOnGround")]
                  public string PlaceOnGround => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceOnGround";

                  /// <summary>
                  /// Created once when the type is initialized, before its first use; readonly
                  /// keeps the reference fixed afterwards.
                  /// </summary>
                  public static readonly InventorModelPlacementsKeys Instance = new InventorModelPlacementsKeys();
                }

                /// <summary>
                /// The pattern is the same as InventorModelPlacements: a getter on the parent hands
                /// out the nested group's single Instance.
                /// </summary>
                public ModelDisplayModesKeys ModelDisplayModes => ModelDisplayModesKeys.Instance;

                public class ModelDisplayModesKeys {
                  ModelDisplayModesKeys() {}

                  /// <summary>
                  /// The three display-mode keys differ only in their final segment: Hybrid,
                  /// Inventor and Sketch.
                  /// </summary>
                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Hybrid")]
                  public string Hybrid => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Hybrid";

                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Inventor")]
                  public string Inventor => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Inventor";

                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Sketch")]
                  public string Sketch => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Sketch";

                  public static readonly ModelDisplayModesKeys Instance = new ModelDisplayModesKeys();
                }

                /// <summary>
                /// ViewerTypes groups one key per viewer option, with "ViewerTypes" added to the
                /// Viewer path.
                /// </summary>
                public ViewerTypesKeys ViewerTypes => ViewerTypesKeys.Instance;

                public class ViewerTypesKeys {
                  ViewerTypesKeys() {}

                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes.Configurator")]
                  public string Configurator => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes.Configurator";

                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes.Forge")]
                  public string Forge => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes.Forge";

                  public static readonly ViewerTypesKeys Instance = new ViewerTypesKeys();
                }

                public WarningsKeys Warnings => WarningsKeys.Instance;

                public class WarningsKeys {
                  WarningsKeys() {}

                  /// <summary>
                  /// The key keeps a lowercase segment ("exactly2023") even though the property is
                  /// Pascal-cased. A lookup by key text must use the string exactly as written
                  /// here, not the property name.
                  /// </summary>
                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Warnings.exactly2023")]
                  public string Exactly2023 => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Warnings.exactly2023";

                  /// <summary>
                  /// This key follows the same casing rule as Exactly2023: the segment stays
                  /// "lessthan2023" in the key.
                  /// </summary>
                  [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Warnings.lessthan2023")]
                  public string Lessthan2023 => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Warnings.lessthan2023";

                  public static readonly WarningsKeys Instance = new WarningsKeys();
                }

                /// <summary>
                /// This singleton is the object that ExpansionPanelsKeys hands out for the viewer
                /// keys.
                /// </summary>
                public static readonly ViewerKeys Instance = new ViewerKeys();
              }

              /// <summary>
              /// This class shares its simple name with ViewerKeys.WarningsKeys but is a separate
              /// type, because C# tells nested types apart by their enclosing class.
              /// </summary>
              public class WarningsKeys {
                WarningsKeys() {}

                /// <summary>
                /// Both warning keys end in "IfNoEngine" and differ only in the feature named
                /// before it.
                /// </summary>
                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Warnings.CustomLogicEngineIfNoEngine")]
                public string CustomLogicEngineIfNoEngine => "Admin.Models.Versions.Dialog.ExpansionPanels.Warnings.CustomLogicEngineIfNoEngine";

                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Warnings.MELDERIAViewerIfNoEngine")]
                public string MELDERIAViewerIfNoEngine => "Admin.Models.Versions.Dialog.ExpansionPanels.Warnings.MELDERIAViewerIfNoEngine";

                public static readonly WarningsKeys Instance = new WarningsKeys();
              }
            }

            /// <summary>
            /// Labels sits directly under Dialog, so its keys skip the ExpansionPanels segment.
            /// </summary>
            public class LabelsKeys {
              LabelsKeys() {}

              [LanguageKey("Admin.Models.Versions.Dialog.Labels.InventorEngine")]
              public string InventorEngine => "Admin.Models.Versions.Dialog.Labels.InventorEngine";

              /// <summary>
              /// The key text keeps its spaces, "Set operating when ready", while the property
              /// replaces them with underscores.
              /// </summary>
              [LanguageKey("Admin.Models.Versions.Dialog.Labels.Set operating when ready")]
              public string Set_operating_when_ready => "Admin.Models.Versions.Dialog.Labels.Set operating when ready";

              public static readonly LabelsKeys Instance = new LabelsKeys();
            }

            /// <summary>
            /// LogicEngineOptions has exactly two option keys, Custom and Default, with the same
            /// Instance pattern as the other groups.
            /// </summary>
            public class LogicEngineOptionsKeys {
              LogicEngineOptionsKeys() {}

              [LanguageKey("Admin.Models.Versions.Dialog.LogicEngineOptions.Custom")]
              public string Custom => "Admin.Models.Versions.Dialog.LogicEngineOptions.Custom";

              [LanguageKey("Admin.Models.Versions.Dialog.LogicEngineOptions.Default")]
              public string Default => "Admin.Models.Versions.Dialog.LogicEngineOptions.Default";

              public static readonly LogicEngineOptionsKeys Instance = new LogicEngineOptionsKeys();
            }
          }

          /// <summary>
          /// InfoBox belongs to Versions directly and holds a single message key.
          /// </summary>
          public class InfoBoxKeys {
            InfoBoxKeys() {}

            [LanguageKey("Admin.Models.Versions.InfoBox.No versions on this model")]
            public string No_versions_on_this_model => "Admin.Models.Versions.InfoBox.No versions on this model";

            public static readonly InfoBoxKeys Instance = new InfoBoxKeys();
          }

          /// <summary>
          /// This ListKeys serves the versions list. Classes named ListKeys and ColumnsKeys also
          /// appear under Request_For_QuoteKeys and OverviewDialogKeys, and each is its own type.
          /// </summary>
          public class ListKeys {
            ListKeys() {}

            /// <summary>
            /// Columns and Tooltip are the two sub-groups reached from the versions list.
            /// </summary>
            public ColumnsKeys Columns => ColumnsKeys.Instance;

            public class ColumnsKeys {
              ColumnsKeys() {}

              /// <summary>
              /// The column keys share the prefix "Admin.Models.Versions.List.Columns." and differ
              /// only in the column name.
              /// </summary>
              [LanguageKey("Admin.Models.Versions.List.Columns.Configurations")]
              public string Configurations => "Admin.Models.Versions.List.Columns.Configurations";

              [LanguageKey("Admin.Models.Versions.List.Columns.Errors")]
              public string Errors => "Admin.Models.Versions.List.Columns.Errors";

              [LanguageKey("Admin.Models.Versions.List.Columns.Operating")]
              public string Operating => "Admin.Models.Versions.List.Columns.Operating";

              [LanguageKey("Admin.Models.Versions.List.Columns.Preview")]
              public string Preview => "Admin.Models.Versions.List.Columns.Preview";

              [LanguageKey("Admin.Models.Versions.List.Columns.Version")]
              public string Version => "Admin.Models.Versions.List.Columns.Version";

              public static readonly ColumnsKeys Instance = new ColumnsKeys();
            }

            public TooltipKeys Tooltip => TooltipKeys.Instance;

            /// <summary>
            /// Tooltip holds one key, used for the click-to-preview hint on list rows.
            /// </summary>
            public class TooltipKeys {
              TooltipKeys() {}

              [LanguageKey("Admin.Models.Versions.List.Tooltip.ClickToPreview")]
              public string ClickToPreview => "Admin.Models.Versions.List.Tooltip.ClickToPreview";

              public static readonly TooltipKeys Instance = new TooltipKeys();
            }

            /// <summary>
            /// The list's singleton, created the same way as every other group's Instance.
            /// </summary>
            public static readonly ListKeys Instance = new ListKeys();
          }
        }
      }

      public partial class Request_For_QuoteKeys {
        /// <summary>
        /// The private constructor restricts outside code to the Instance declared at the end of
        /// this class.
        /// </summary>
        Request_For_QuoteKeys() {}

        /// <summary>
        /// The key segment "Request For Quote" contains spaces, while the type name uses
        /// underscores. Key text and identifiers are kept apart in the same way throughout.
        /// </summary>
        [LanguageKey("Admin.Request For Quote.Title")]
        public string Title => "Admin.Request For Quote.Title";

        public ButtonsKeys Buttons => ButtonsKeys.Instance;

        public class ButtonsKeys {
          ButtonsKeys() {}

          [LanguageKey("Admin.Request For Quote.Buttons.RFQ CustomFields")]
          public string RFQ_CustomFields => "Admin.Request For Quote.Buttons.RFQ CustomFields";

          [LanguageKey("Admin.Request For Quote.Buttons.RFQ Setup")]
          public string RFQ_Setup => "Admin.Request For Quote.Buttons.RFQ Setup";

          public static readonly ButtonsKeys Instance = new ButtonsKeys();
        }

        /// <summary>
        /// In the group name "Context words" the space becomes an underscore in both the property
        /// and the type name.
        /// </summary>
        public Context_wordsKeys Context_words => Context_wordsKeys.Instance;

        public class Context_wordsKeys {
          Context_wordsKeys() {}

          /// <summary>
          /// The final segment is lowercase ("custom fields") while the property is Custom_fields.
          /// Only the key string, not the property name, gives the exact casing.
          /// </summary>
          [LanguageKey("Admin.Request For Quote.Context words.custom fields")]
          public string Custom_fields => "Admin.Request For Quote.Context words.custom fields";

          [LanguageKey("Admin.Request For Quote.Context words.Request for quote")]
          public string Request_for_quote => "Admin.Request For Quote.Context words.Request for quote";

          [LanguageKey("Admin.Request For Quote.Context words.setup")]
          public string Setup => "Admin.Request For Quote.Context words.setup";

          public static readonly Context_wordsKeys Instance = new Context_wordsKeys();
        }

        /// <summary>
        /// Dialog branches into three sub-groups: Custom_field, MailingList and Setup.
        /// </summary>
        public DialogKeys Dialog => DialogKeys.Instance;

        public class DialogKeys {
          DialogKeys() {}

          public Custom_fieldKeys Custom_field => Custom_fieldKeys.Instance;

          public class Custom_fieldKeys {
            Custom_fieldKeys() {}

            /// <summary>
            /// EditDialog and OverviewDialog each supply a Title key under "Custom field", and the
            /// segment keeps its space in the key.
            /// </summary>
            public EditDialogKeys EditDialog => EditDialogKeys.Instance;

            public class EditDialogKeys {
              EditDialogKeys() {}

              [LanguageKey("Admin.Request For Quote.Dialog.Custom field.EditDialog.Title")]
              public string Title => "Admin.Request For Quote.Dialog.Custom field.EditDialog.Title";

              public static readonly EditDialogKeys Instance = new EditDialogKeys();
            }

            public OverviewDialogKeys OverviewDialog => OverviewDialogKeys.Instance;

            public class OverviewDialogKeys {
              OverviewDialogKeys() {}

              [LanguageKey("Admin.Request For Quote.Dialog.Custom field.OverviewDialog.Title")]
              public string Title => "Admin.Request For Quote.Dialog.Custom field.OverviewDialog.Title";

              /// <summary>
              /// This ListKeys is nested three levels deep under OverviewDialogKeys. Its columns
              /// produce keys such as "...OverviewDialog.List.Columns.Index up".
              /// </summary>
              public ListKeys List => ListKeys.Instance;

              public class ListKeys {
                ListKeys() {}

                public ColumnsKeys Columns => ColumnsKeys.Instance;

                public class ColumnsKeys {
                  ColumnsKeys() {}

                  /// <summary>
                  /// Index down and Index up are two separate column keys and differ only in their
                  /// final word.
                  /// </summary>
                  [LanguageKey("Admin.Request For Quote.Dialog.Custom field.OverviewDialog.List.Columns.Index down")]
                  public string Index_down => "Admin.Request For Quote.Dialog.Custom field.OverviewDialog.List.Columns.Index down";

                  [LanguageKey("Admin.Request For Quote.Dialog.Custom field.OverviewDialog.List.Columns.Index up")]
                  public string Index_up => "Admin.Request For Quote.Dialog.Custom field.OverviewDialog.List.Columns.Index up";

                  public static readonly ColumnsKeys Instance = new ColumnsKeys();
                }

                public static readonly ListKeys Instance = new ListKeys();
              }

              public static readonly OverviewDialogKeys Instance = new OverviewDialogKeys();
            }

            public static readonly Custom_fieldKeys Instance = new Custom_fieldKeys();
          }

          public MailingListKeys MailingList => MailingListKeys.Instance;

          public class MailingListKeys {
            MailingListKeys() {}

            /// <summary>
            /// MailingList holds two direct keys plus an InfoBox sub-group.
            /// </summary>
            [LanguageKey("Admin.Request For Quote.Dialog.MailingList.RecipientListText")]
            public string RecipientListText => "Admin.Request For Quote.Dialog.MailingList.RecipientListText";

            [LanguageKey("Admin.Request For Quote.Dialog.MailingList.Title")]
            public string Title => "Admin.Request For Quote.Dialog.MailingList.Title";

            public InfoBoxKeys InfoBox => InfoBoxKeys.Instance;

            public class InfoBoxKeys {
              InfoBoxKeys() {}

              /// <summary>
              /// The property name and the key text spell "Seperator" the same way, so a lookup by
              /// either form finds the key.
              /// </summary>
              [LanguageKey("Admin.Request For Quote.Dialog.MailingList.InfoBox.SeperatorExplained")]
              public string SeperatorExplained => "Admin.Request For Quote.Dialog.MailingList.InfoBox.SeperatorExplained";

              public static readonly InfoBoxKeys Instance = new InfoBoxKeys();
            }

            public static readonly MailingListKeys Instance = new MailingListKeys();
          }

          public SetupKeys Setup => SetupKeys.Instance;

          public class SetupKeys {
            SetupKeys() {}

            /// <summary>
            /// Setup reaches its radio-button keys through TextForButtonAndTitle. That makes the
            /// paths five segments deep below Request For Quote.
            /// </summary>
            public TextForButtonAndTitleKeys TextForButtonAndTitle => TextForButtonAndTitleKeys.Instance;

            public class TextForButtonAndTitleKeys {
              TextForButtonAndTitleKeys() {}

              [LanguageKey("Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.Title")]
              public string Title => "Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.Title";

              public RadioButtonKeys RadioButton => RadioButtonKeys.Instance;

              public class RadioButtonKeys {
                RadioButtonKeys() {}

                /// <summary>
                /// There are four radio-button keys. Each uses the option's wording, spaces
                /// included, as its last segment.
                /// </summary>
                [LanguageKey("Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Contact me")]
                public string Contact_me => "Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Contact me";

                [LanguageKey("Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Custom text")]
                public string Custom_text => "Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Custom text";

                [LanguageKey("Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request for quote")]
                public string Request_for_quote => "Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request for quote";

                [LanguageKey("Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request more info")]
                public string Request_more_info => "Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request more info";

                public static readonly RadioButtonKeys Instance = new RadioButtonKeys();
              }

              public static readonly TextForButtonAndTitleKeys Instance = new TextForButtonAndTitleKeys();
            }

            public static readonly SetupKeys Instance = new SetupKeys();
          }

          public static readonly DialogKeys Instance = new DialogKeys();
        }

        /// <summary>
        /// This List property returns ListKeys.Instance, the singleton declared at the end of the
        /// partial ListKeys class below.
        /// </summary>
        public ListKeys List => ListKeys.Instance;

        public partial class ListKeys {
          ListKeys() {}

          /// <summary>
          /// ChildList adds its own Title and Columns beneath "Admin.Request For
          /// Quote.List.ChildList".
          /// </summary>
          public ChildListKeys ChildList => ChildListKeys.Instance;

          public class ChildListKeys {
            ChildListKeys() {}

            [LanguageKey("Admin.Request For Quote.List.ChildList.Title")]
            public string Title => "Admin.Request For Quote.List.ChildList.Title";

            public ColumnsKeys Columns => ColumnsKeys.Instance;

            public class ColumnsKeys {
              ColumnsKeys() {}

              /// <summary>
              /// The column key keeps its space ("Unique name"), while the property is Unique_name.
              /// </summary>
              [LanguageKey("Admin.Request For Quote.List.ChildList.Columns.Unique name")]
              public string Unique_name => "Admin.Request For Quote.List.ChildList.Columns.Unique name";

              public static readonly ColumnsKeys Instance = new ColumnsKeys();
            }

            public static readonly ChildListKeys Instance = new ChildListKeys();
          }

          /// <summary>
          /// Columns here resolves to the partial ColumnsKeys declared just below, not to
          /// ChildList.ColumnsKeys, because the name binds to the class nested directly in
          /// ListKeys.
          /// </summary>
          public ColumnsKeys Columns => ColumnsKeys.Instance;

          public partial class ColumnsKeys {
            ColumnsKeys() {}

            /// <summary>
            /// This column key sits one level higher than the ChildList column keys, directly under
            /// "List.Columns".
            /// </summary>
            [LanguageKey("Admin.Request For Quote.List.Columns.InventorParameters")]
            public string InventorParameters => "Admin.Request For Quote.List.Columns.InventorParameters";
          }

          /// <summary>
          /// The singleton returned by the List property of Request_For_QuoteKeys.
          /// </summary>
          public static readonly ListKeys Instance = new ListKeys();
        }

        /// <summary>
        /// This is the root singleton for all request-for-quote keys, and every chain into this
        /// branch starts from it.
        /// </summary>
        public static readonly Request_For_QuoteKeys Instance = new Request_For_QuoteKeys();
      }
    }
  }
}
