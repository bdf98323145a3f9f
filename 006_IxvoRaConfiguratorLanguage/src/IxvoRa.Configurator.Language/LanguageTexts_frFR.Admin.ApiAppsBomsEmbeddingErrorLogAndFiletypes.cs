/*
 * Supplies the French (France) wording for the administration area as a tree of read-only text
 * objects reached through chains of properties. The root singleton hands out the Admin node, and
 * each private nested class below it implements the matching nested interface of ILanguageTexts.
 * Each property returns either a fixed string literal or the static Instance of the next class
 * down. For example, Instance.Admin.ErrorLog.Dropdown.Types.System_errors passes through five
 * singletons and yields "Erreurs système". The classes here hold no mutable state, so lookups need
 * no particular call order and give the same result each time.
 */
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language;

/// <summary>
/// French (France) language implementation.
/// </summary>
public partial class LanguageTexts_frFR : ILanguageTexts
{
    /// <summary>
    /// Shared entry point for the French texts, whose four properties at the end (Admin, Common,
    /// Configurator and Mail) are the tops of the tree. Each nested class has its own static
    /// initializer, so building this object does not build AdminImpl or any deeper node. The
    /// runtime creates each of those no later than the first read that touches it, and only once
    /// per type, so every caller shares the same objects.
    /// </summary>
    public static readonly LanguageTexts_frFR Instance = new();

    #region Sub-Classes
    /// <summary> Administration texts. </summary>
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        /// <summary>
        /// Singleton returned by the Admin property of the outer class. AdminImpl is private, so
        /// callers see it only as ILanguageTexts.IAdmin and cannot depend on its concrete type. It
        /// exposes Title plus fifteen child nodes, including the five declared above. Its members
        /// are expression-bodied, so the only stored values are the static Instance fields of the
        /// node classes.
        /// </summary>
        public static readonly AdminImpl Instance = new();

        /// <summary> API application registrations page text. </summary>
        private class Api_App_RegistrationsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations
        {
            /// <summary>
            /// Node for the API app registrations page that holds no strings of its own and only
            /// links to its Dialog and Page children. Like the other nodes, it is created no later
            /// than the first read of Api_App_Registrations, not when the admin node is built.
            /// </summary>
            public static readonly Api_App_RegistrationsImpl Instance = new();

            /// <summary> API application registrations dialog texts. </summary>
            private class DialogImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog
            {
                /// <summary>
                /// Texts for the add/edit registration dialog. It holds two titles, Add_Title and
                /// Edit_Title, next to one shared set of field labels (ClientId, ClientSecret,
                /// Allowed_scopes and the default authenticated user). Its Alerts and Snackbar
                /// children group the longer messages. The term Client Secret is left in English
                /// inside the French strings, so any edit should keep it the same in all three
                /// alerts and the field label.
                /// </summary>
                public static readonly DialogImpl Instance = new();

                /// <summary> API application registration dialog alert texts. </summary>
                private class AlertsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts
                {
                    /// <summary>
                    /// Alert texts about the client secret. ClientSecretNeedsSave embeds "\n", so
                    /// its two sentences land on separate lines wherever the display keeps line
                    /// breaks; the other two alerts are single lines. All three use the typographic
                    /// apostrophe (’) like the rest of the file, and mixing in a straight
                    /// apostrophe would make the texts look inconsistent.
                    /// </summary>
                    public static readonly AlertsImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string ClientSecretNeedsSave => "Il est indispensable d’enregistrer les modifications pour activer le nouveau Client Secret.\nCela bloquera l’accès de tous les utilisateurs du Client Secret en cours.";

                    /// <inheritdoc/>
                    public string RegenerateBeforeCopy => "Impossible de copier le Client Secret à partir d’un enregistrement d’appli. Régénérez le Client Secret pour permettre la copie.";

                    /// <inheritdoc/>
                    public string RememberToCopy => "N’oubliez pas de copier le Client Secret à un emplacement sûr. Il ne sera pas possible de le récupérer après la fermeture de cette boîte de dialogue.";
                    #endregion
                }

                /// <summary> API application registrations dialog snackbar texts. </summary>
                private class SnackbarImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar
                {
                    /// <summary>
                    /// Notices for a saved registration: one text after creation and one after an
                    /// update. They differ only in the final participle.
                    /// </summary>
                    public static readonly SnackbarImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string AppRegistrationCreated => "Enregistrement d’appli dans l’API créé";

                    /// <inheritdoc/>
                    public string AppRegistrationUpdated => "Enregistrement d’appli dans l’API mis à jour";
                    #endregion
                }
                #region Properties
                /// <inheritdoc/>
                public string Add_Title => "Ajouter un enregistrement d’appli dans l’API";

                /// <inheritdoc/>
                public string Allowed_scopes => "Champs d’application autorisés";

                /// <inheritdoc/>
                public string ClientId => "ID client";

                /// <inheritdoc/>
                public string ClientSecret => "Client Secret";

                /// <inheritdoc/>
                public string Default_Authenticated_User => "Utilisateur par défaut authentifié";

                /// <inheritdoc/>
                public string Edit_Title => "Modifier un enregistrement d’appli dans l’API";

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts Alerts => AlertsImpl.Instance;

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar Snackbar => SnackbarImpl.Instance;
                #endregion
            }

            /// <summary> API application registrations page text. </summary>
            private class PageImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IPage
            {
                /// <summary>
                /// Page-level node holding only the page Title. The texts for editing a single
                /// registration live in the Dialog node above.
                /// </summary>
                public static readonly PageImpl Instance = new();

                #region Properties
                /// <inheritdoc/>
                public string Title => "Enregistrements d’appli dans l’API";
                #endregion
            }
            #region Properties
            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog Dialog => DialogImpl.Instance;

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IApi_App_Registrations.IPage Page => PageImpl.Instance;
            #endregion
        }

        /// <summary> Bills of materials (BOM) texts. </summary>
        private class BomsImpl : ILanguageTexts.IAdmin.IBoms
        {
            /// <summary>
            /// Node for the bill of materials settings. The French renders BOM as "Nomenclature",
            /// used here for Title, in the dialog's Single_bom, and again in the BOM section of the
            /// file types page. Each occurrence is its own literal, so changing one leaves the
            /// others as they are. Info_for_empty_list explains that the list order sets the
            /// display order in the viewer.
            /// </summary>
            public static readonly BomsImpl Instance = new();

            /// <summary> List column settings texts. </summary>
            private class ListImpl : ILanguageTexts.IAdmin.IBoms.IList
            {
                /// <summary>
                /// List node that only forwards to its Columns child. This extra level keeps the
                /// path Boms.List.Columns in step with the nesting of the ILanguageTexts
                /// interfaces.
                /// </summary>
                public static readonly ListImpl Instance = new();

                /// <summary> List column settings column texts. </summary>
                private class ColumnsImpl : ILanguageTexts.IAdmin.IBoms.IList.IColumns
                {
                    /// <summary>
                    /// Column header texts for the BOM list. UseForWordOrExcelTemplates is the only
                    /// entry and labels the column marking a BOM for Word or Excel templates.
                    /// </summary>
                    public static readonly ColumnsImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string UseForWordOrExcelTemplates => "Utiliser pour des modèles Word/Excel";
                    #endregion
                }
                #region Properties
                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IBoms.IList.IColumns Columns => ColumnsImpl.Instance;
                #endregion
            }

            /// <summary> BOM dialog texts. </summary>
            private class DialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog
            {
                /// <summary>
                /// Texts for the dialog that edits one BOM entry. Its four strings label the
                /// download, viewer, name and view fields, and its three children group the alert,
                /// the view choices and the iProperty column labels. This DialogImpl is a different
                /// type from the DialogImpl classes under the other nodes, because each is scoped
                /// to its own enclosing class; editing one does not affect the others.
                /// </summary>
                public static readonly DialogImpl Instance = new();

                /// <summary> BOM dialog alert texts. </summary>
                private class AlertImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IAlert
                {
                    /// <summary>
                    /// Alert text for when the default BOM cannot be changed. The class is named
                    /// AlertImpl to match the singular IAlert interface, unlike the plural
                    /// AlertsImpl under app registrations, so the two are not interchangeable.
                    /// </summary>
                    public static readonly AlertImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string Cannot_change_default_bom => "Impossible de modifier la nomenclature par défaut";
                    #endregion
                }

                /// <summary> BOM dialog BOM view texts. </summary>
                private class BomViewsImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews
                {
                    /// <summary>
                    /// Labels for the three BOM view choices: all levels, first level only, and
                    /// parts only. The property names must match the IBomViews members exactly,
                    /// since the class implements that interface.
                    /// </summary>
                    public static readonly BomViewsImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string All_levels => "Tous les niveaux";

                    /// <inheritdoc/>
                    public string First_level_only => "Premier niveau uniquement";

                    /// <inheritdoc/>
                    public string Parts_only => "Pièces uniquement";
                    #endregion
                }

                /// <summary> BOM dialog iProperty column setting texts. </summary>
                private class ColumnDialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog
                {
                    /// <summary>
                    /// Labels for an iProperty column: the property set, the property name, a
                    /// custom name, and the maximum number of decimals. The word iProperty stays
                    /// untranslated inside each French text.
                    /// </summary>
                    public static readonly ColumnDialogImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string Custom_iProperty_name => "Nom iProperty personnalisé";

                    /// <inheritdoc/>
                    public string IProperty_name => "Nom iProperty";

                    /// <inheritdoc/>
                    public string IProperty_set => "Ensemble iProperty";

                    /// <inheritdoc/>
                    public string Maximum_decimal_count => "Nombre max. de décimales";
                    #endregion
                }
                #region Properties
                /// <inheritdoc/>
                public string Include_in_download => "Inclure dans le téléchargement";

                /// <inheritdoc/>
                public string Include_in_viewer => "Inclure dans la visionneuse";

                /// <inheritdoc/>
                public string Single_bom => "Nomenclature";

                /// <inheritdoc/>
                public string View_to_show => "Vue";

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IBoms.IDialog.IAlert Alert => AlertImpl.Instance;

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews BomViews => BomViewsImpl.Instance;

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog ColumnDialog => ColumnDialogImpl.Instance;
                #endregion
            }
            #region Properties
            /// <inheritdoc/>
            public string Info_for_empty_list => "L’ordre de cette liste détermine l’ordre d’affichage dans Configurator Viewer";

            /// <inheritdoc/>
            public string Title => "Nomenclature";

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IBoms.IDialog Dialog => DialogImpl.Instance;

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IBoms.IList List => ListImpl.Instance;
            #endregion
        }

        /// <summary> Embedding dialog texts. </summary>
        private class EmbeddingImpl : ILanguageTexts.IAdmin.IEmbedding
        {
            /// <summary>
            /// Node for the embedding settings, with Title and the Dialog child as its only
            /// members. Domains are handled through the add, edit and delete groups under Dialog.
            /// </summary>
            public static readonly EmbeddingImpl Instance = new();

            /// <summary> Embedding dialog dialog texts. </summary>
            private class DialogImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog
            {
                /// <summary>
                /// Groups the domain dialogs. Add_domain and Edit_domain supply only their titles,
                /// AddEditCommon holds the field text both forms share, and Delete_domain holds
                /// only the notice shown after removal.
                /// </summary>
                public static readonly DialogImpl Instance = new();

                /// <summary> Add domain dialog texts. </summary>
                private class Add_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain
                {
                    /// <summary>
                    /// Title for adding a domain. The text for the form's field comes from
                    /// AddEditCommonImpl, not from this class.
                    /// </summary>
                    public static readonly Add_domainImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string Title => "Ajouter un domaine";
                    #endregion
                }

                /// <summary> Embedding common dialog texts. </summary>
                private class AddEditCommonImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon
                {
                    public static readonly AddEditCommonImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string Domain_name_text_field_example => "Nom de domaine (exemple\u00A0: https://mapageweb.com)";
                    #endregion
                }

                /// <summary> Delete domain dialog texts. </summary>
                private class Delete_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain
                {
                    /// <summary>
                    /// Delete domain node with no strings of its own; it only leads to the snackbar
                    /// text.
                    /// </summary>
                    public static readonly Delete_domainImpl Instance = new();

                    /// <summary> Delete domain dialog snackbar texts. </summary>
                    private class SnackbarImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar
                    {
                        /// <summary>
                        /// The message puts "(s)" on both the noun and the participle, so one text
                        /// covers deleting one domain or several without any count-based choice in
                        /// code.
                        /// </summary>
                        public static readonly SnackbarImpl Instance = new();

                        #region Properties
                        /// <inheritdoc/>
                        public string Deleted_domain_success => "Domaine(s) supprimé(s)";
                        #endregion
                    }
                    #region Properties
                    /// <inheritdoc/>
                    public ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar Snackbar => SnackbarImpl.Instance;
                    #endregion
                }

                /// <summary> Edit domain dialog texts. </summary>
                private class Edit_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain
                {
                    /// <summary>
                    /// Title for editing a domain. It pairs with the title in Add_domainImpl, and
                    /// both forms share the field text in AddEditCommonImpl.
                    /// </summary>
                    public static readonly Edit_domainImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string Title => "Modifier un domaine";
                    #endregion
                }
                #region Properties
                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain Add_domain => Add_domainImpl.Instance;

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon AddEditCommon => AddEditCommonImpl.Instance;

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain Delete_domain => Delete_domainImpl.Instance;

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain Edit_domain => Edit_domainImpl.Instance;
                #endregion
            }
            #region Properties
            /// <inheritdoc/>
            public string Title => "Incorporation en cours";

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IEmbedding.IDialog Dialog => DialogImpl.Instance;
            #endregion
        }

        /// <summary> Error log (page) texts. </summary>
        private class ErrorLogImpl : ILanguageTexts.IAdmin.IErrorLog
        {
            /// <summary>
            /// Node for the error log page. NewErrors and Timestamp sit at this level, while the
            /// single-error dialog, the filter dropdown and the two error tables are grouped in
            /// four children. Its property named System shares its name with the System namespace
            /// imported at the top. Inside this class a bare System therefore resolves to the
            /// property, and code here that needs the namespace has to write global::System.
            /// </summary>
            public static readonly ErrorLogImpl Instance = new();

            /// <summary> Error log dialog texts. </summary>
            private class DialogImpl : ILanguageTexts.IAdmin.IErrorLog.IDialog
            {
                /// <summary>
                /// Texts for the dialog that shows one error: its title, when the model was
                /// created, and a link to the model.
                /// </summary>
                public static readonly DialogImpl Instance = new();

                #region Properties
                /// <inheritdoc/>
                public string Error_Timestamp => ".";

                /// <inheritdoc/>
                public string Link_To_Model => "Lien vers le modèle";

                /// <inheritdoc/>
                public string Model_TimeStamp => "Modèle créé";

                /// <inheritdoc/>
                public string Title => "Erreur";
                #endregion
            }

            /// <summary> Error log dropdown texts. </summary>
            private class DropdownImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown
            {
                /// <summary>
                /// Filter dropdown for the error log. Title labels the control and Types supplies
                /// the option texts.
                /// </summary>
                public static readonly DropdownImpl Instance = new();

                /// <summary> Error log dropdown option texts. </summary>
                private class TypesImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes
                {
                    /// <summary>
                    /// The two option labels of the error type filter, one for model view errors
                    /// and one for system errors. They are plain strings; selecting between them
                    /// happens wherever the dropdown is read.
                    /// </summary>
                    public static readonly TypesImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string Model_view_errors => "Erreurs de vue de modèle";

                    /// <inheritdoc/>
                    public string System_errors => "Erreurs système";
                    #endregion
                }
                #region Properties
                /// <inheritdoc/>
                public string Title => "Type d’erreur";

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes Types => TypesImpl.Instance;
                #endregion
            }

            /// <summary> Error log model version texts. </summary>
            private class ModelVersionImpl : ILanguageTexts.IAdmin.IErrorLog.IModelVersion
            {
                /// <summary>
                /// Column and title texts for the model version error table: model name, model
                /// version and operation, with Title naming the whole list.
                /// </summary>
                public static readonly ModelVersionImpl Instance = new();

                #region Properties
                /// <inheritdoc/>
                public string Model_Name => "Nom de modèle";

                /// <inheritdoc/>
                public string Model_Version => "Version de modèle";

                /// <inheritdoc/>
                public string Operation => "Opération";

                /// <inheritdoc/>
                public string Title => "Toutes les erreurs de version de modèle";
                #endregion
            }

            /// <summary> Error log system texts. </summary>
            private class SystemImpl : ILanguageTexts.IAdmin.IErrorLog.ISystem
            {
                /// <summary>
                /// Texts for the system error table: a Message column and the list Title. It is
                /// reached through the ErrorLogImpl property named System.
                /// </summary>
                public static readonly SystemImpl Instance = new();

                #region Properties
                /// <inheritdoc/>
                public string Message => "Message";

                /// <inheritdoc/>
                public string Title => "Toutes les erreurs système";
                #endregion
            }
            #region Properties
            /// <inheritdoc/>
            public string NewErrors => "De nouvelles erreurs sont apparues";

            /// <inheritdoc/>
            public string Timestamp => "Date et heure de création de l’erreur";

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IErrorLog.IDialog Dialog => DialogImpl.Instance;

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IErrorLog.IDropdown Dropdown => DropdownImpl.Instance;

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IErrorLog.IModelVersion ModelVersion => ModelVersionImpl.Instance;

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IErrorLog.ISystem System => SystemImpl.Instance;
            #endregion
        }

        /// <summary> File types page texts. </summary>
        private partial class FiletypesImpl : ILanguageTexts.IAdmin.IFiletypes
        {
            /// <summary>
            /// Node for the file types page. Title names the page, and six node properties lead to
            /// the per-format sections and the dialog: Assembly, BOM, Dialog, Drawings, and the
            /// Excel and Word template sections.
            /// </summary>
            public static readonly FiletypesImpl Instance = new();

            /// <summary> Assembly page sections texts. </summary>
            private class AssemblyImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly
            {
                /// <summary>
                /// Section for model output formats. Its Title reads "Modèle" while the interface
                /// calls the section Assembly, so the displayed word and the code name differ.
                /// Bitmap and DXF_DWG lead to the per-format labels.
                /// </summary>
                public static readonly AssemblyImpl Instance = new();

                /// <summary> Bitmaps section texts. </summary>
                private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap
                {
                    /// <summary>
                    /// Labels for the bitmap export settings: format, width, height, view
                    /// orientation and background color. The Warnings child holds the background
                    /// limits for specific formats.
                    /// </summary>
                    public static readonly BitmapImpl Instance = new();

                    /// <summary> Bitmaps warnings display texts. </summary>
                    private class WarningsImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings
                    {
                        /// <summary>
                        /// One warning per raster format about background support: BMP and JPEG
                        /// accept only solid backgrounds, while GIF also accepts a fully
                        /// transparent one. Each property name carries its format, so a text can be
                        /// selected by the chosen format without parsing the message.
                        /// </summary>
                        public static readonly WarningsImpl Instance = new();

                        #region Properties
                        /// <inheritdoc/>
                        public string Bmp_background_color => "Le format BMP supporte uniquement les arrière-plans de couleur unie.";

                        /// <inheritdoc/>
                        public string Gif_background_color => "Le format GIF supporte uniquement les arrière-plans unis ou entièrement transparents.";

                        /// <inheritdoc/>
                        public string Jpeg_background_color => "Le format JPEG supporte uniquement les arrière-plans de couleur unie.";
                        #endregion
                    }
                    #region Properties
                    /// <inheritdoc/>
                    public string Background_Color => "Couleur d’arrière-plan";

                    /// <inheritdoc/>
                    public string Format => "Format";

                    /// <inheritdoc/>
                    public string Height => "Hauteur";

                    /// <inheritdoc/>
                    public string View_Orientation => "Orientation de la vue";

                    /// <inheritdoc/>
                    public string Width => "Largeur";

                    /// <inheritdoc/>
                    public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings Warnings => WarningsImpl.Instance;
                    #endregion
                }

                /// <summary> DXF DWG section texts. </summary>
                private class DXF_DWGImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG
                {
                    /// <summary>
                    /// The DXF/DWG section has only a Format label. It reads the same as
                    /// BitmapImpl.Format but is a separate literal, so the two can be translated
                    /// independently.
                    /// </summary>
                    public static readonly DXF_DWGImpl Instance = new();

                    #region Properties
                    /// <inheritdoc/>
                    public string Format => "Format";
                    #endregion
                }
                #region Properties
                /// <inheritdoc/>
                public string Title => "Modèle";

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap Bitmap => BitmapImpl.Instance;

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG DXF_DWG => DXF_DWGImpl.Instance;
                #endregion
            }

            /// <summary> BOM section texts. </summary>
            private class BOMImpl : ILanguageTexts.IAdmin.IFiletypes.IBOM
            {
                /// <summary>
                /// BOM section of the file types page, holding only its Title. The text equals the
                /// BOM titles in BomsImpl but is kept as its own literal.
                /// </summary>
                public static readonly BOMImpl Instance = new();

                #region Properties
                /// <inheritdoc/>
                public string Title => "Nomenclature";
                #endregion
            }

            /// <summary> File type dialog texts. </summary>
            private partial class DialogImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog
            {
                /// <summary>
                /// Dialog node for adding, editing and deleting file types.
                /// AddEditFiletypeCommonImpl groups what the add and edit forms share: the
                /// Application_Protocol, Author and Source labels, plus children for BMP, PDF and
                /// STEP options and for checkbox texts. The Delete property leads to the delete
                /// dialog texts.
                /// </summary>
                public static readonly DialogImpl Instance = new();

                /// <summary> File type add/edit dialog common texts. </summary>
                private partial class AddEditFiletypeCommonImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon
                {
                    #region Properties
                    /// <inheritdoc/>
                    public string Application_Protocol => "Protocole d’application";

                    /// <inheritdoc/>
                    public string Author => "Auteur";

                    /// <inheritdoc/>
                    public string Source => "Source";

                    /// <inheritdoc/>
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP BMP => BMPImpl.Instance;

                    /// <inheritdoc/>
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox Checkbox => CheckboxImpl.Instance;

                    /// <inheritdoc/>
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF PDF => PDFImpl.Instance;

                    /// <inheritdoc/>
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP STEP => STEPImpl.Instance;
                    #endregion
                }
                #region Properties
                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon AddEditFiletypeCommon => AddEditFiletypeCommonImpl.Instance;

                /// <inheritdoc/>
                public ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete Delete => DeleteImpl.Instance;
                #endregion
            }
            #region Properties
            /// <inheritdoc/>
            public string Title => "Types de fichier";

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IFiletypes.IAssembly Assembly => AssemblyImpl.Instance;

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IFiletypes.IBOM BOM => BOMImpl.Instance;

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IFiletypes.IDialog Dialog => DialogImpl.Instance;

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IFiletypes.IDrawings Drawings => DrawingsImpl.Instance;

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates Microsoft_Excel_Templates => Microsoft_Excel_TemplatesImpl.Instance;

            /// <inheritdoc/>
            public ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates Microsoft_Word_Templates => Microsoft_Word_TemplatesImpl.Instance;
            #endregion
        }
        #region Properties
        /// <inheritdoc/>
        public string Title => "Administration";

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IApi_App_Registrations Api_App_Registrations => Api_App_RegistrationsImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IBoms Boms => BomsImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IEmbedding Embedding => EmbeddingImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IErrorLog ErrorLog => ErrorLogImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IFiletypes Filetypes => FiletypesImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IModel_Access_Policies Model_Access_Policies => Model_Access_PoliciesImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IModelFilterTags ModelFilterTags => ModelFilterTagsImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IModels Models => ModelsImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IRequest_For_Quote Request_For_Quote => Request_For_QuoteImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.ISettings Settings => SettingsImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.ISideMenu SideMenu => SideMenuImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.ISites Sites => SitesImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IStatistics Statistics => StatisticsImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IUser_Groups User_Groups => User_GroupsImpl.Instance;

        /// <inheritdoc/>
        public ILanguageTexts.IAdmin.IUsers Users => UsersImpl.Instance;
        #endregion
    }
    #endregion
    #region Properties and Indexers
    /// <inheritdoc/>
    public ILanguageTexts.IAdmin Admin => AdminImpl.Instance;

    /// <inheritdoc/>
    public ILanguageTexts.ICommon Common => CommonImpl.Instance;

    /// <inheritdoc/>
    public ILanguageTexts.IConfigurator Configurator => ConfiguratorImpl.Instance;

    /// <inheritdoc/>
    public ILanguageTexts.IMail Mail => MailImpl.Instance;
    #endregion
}
