/*
 * Supplies the French texts for the administration dialogs that create, edit and delete models, as
 * nested classes that each implement one node of the ILanguageTexts interface tree. A caller walks
 * the tree through getters that return the static Instance of the next nested class, and reads
 * constant strings at the leaves. The two snackbar methods instead pass a template with a
 * {modelname} placeholder, plus parallel key and value arrays, to LanguageTextsUtils.Format. The
 * only state is these read-only singletons, so the getters can be called in any order.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_frFR
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
                {
                    public DialogImpl() { }
                    /// <summary>
                    /// Being static readonly, this field is assigned once when the type
                    /// initializes, so every lookup through the parent getter returns the same
                    /// object.
                    /// </summary>
                    public static readonly DialogImpl Instance = new DialogImpl();
                    public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model New_Model { get { return New_ModelImpl.Instance; } }

                    private class DeleteImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete
                    {
                        public DeleteImpl() { }
                        public static readonly DeleteImpl Instance = new DeleteImpl();
                        public ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar SnackBar { get { return SnackBarImpl.Instance; } }

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar
                        {
                            public SnackBarImpl() { }
                            public static readonly SnackBarImpl Instance = new SnackBarImpl();
                            public string Success => "Les modèles sélectionnés ont été supprimés";
                        }
                    }

                    private class Edit_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model
                    {
                        public Edit_ModelImpl() { }
                        public static readonly Edit_ModelImpl Instance = new Edit_ModelImpl();
                        public string AccessPolicyNone => "Aucun (Administrateurs uniquement)";
                        public string Title => "Modifier le modèle";
                        /// <summary>
                        /// Each Snackbar getter resolves to the SnackbarImpl nested in its own
                        /// class, so the edit and create messages come from two distinct same-named
                        /// types and never mix.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar
                        {
                            public SnackbarImpl() { }
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                            /// <summary>
                            /// The key "modelname" is paired with the caller's value by array
                            /// position and must match the name in braces. Rename the key and the
                            /// placeholder together.
                            /// </summary>
                            public string Changes_to_model_saved(string modelname) => LanguageTextsUtils.Format(
                                    "Modifications sur le modèle {modelname} enregistrées",
                                    new[] { "modelname" }, new[] { modelname });
                        }
                    }

                    private class New_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model
                    {
                        public New_ModelImpl() { }
                        public static readonly New_ModelImpl Instance = new New_ModelImpl();
                        public string Title => "Ajouter un modèle";
                        public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar
                        {
                            public SnackbarImpl() { }
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                            /// <summary>
                            /// The escaped no-break space before the colon follows French
                            /// typography and keeps the colon on the same line as the word before
                            /// it. For "Chaise" the filled text reads "Nouveau modèle créé :
                            /// Chaise".
                            /// </summary>
                            public string New_model_created(string modelname) => LanguageTextsUtils.Format(
                                    "Nouveau modèle créé\u00A0: {modelname}",
                                    new[] { "modelname" }, new[] { modelname });
                        }
                    }
                }
            }
        }
    }
}
