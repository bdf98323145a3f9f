/*
 * Provides a tree of localization key strings that callers reach through chained singleton
 * accessors, such as ConfiguratorKeys.Instance.Model.Dialog.Bookmarks.Title. Each leaf property
 * returns a fixed dotted path built from its enclosing group names plus its own label. Each leaf
 * also carries a LanguageKey attribute with exactly the same string, so the key can be read from
 * code and, by reflection, from the attribute. Each group holds one static Instance, and its
 * parent exposes that object through a read-only property, so navigating the tree allocates
 * nothing and every read returns the same object.
 */
namespace IxvoRa.Configurator.Language;

public partial class LanguageKeys
{
public partial class CommonKeys
{
public partial class Generic_wordsKeys
{
/// <summary>
/// The key path follows the nesting: Common, then Generic words (written Generic_wordsKeys in the
/// class name, where a space cannot appear), then the label Created. Every key in this file repeats
/// the same literal in the attribute and in the getter, so an edit to one must be made to the
/// other.
/// </summary>
[LanguageKey("Common.Generic words.Created")]
public string Created => "Common.Generic words.Created";

[LanguageKey("Common.Generic words.Default")]
public string Default => "Common.Generic words.Default";

[LanguageKey("Common.Generic words.Delete")]
public string Delete => "Common.Generic words.Delete";

[LanguageKey("Common.Generic words.Description")]
public string Description => "Common.Generic words.Description";

[LanguageKey("Common.Generic words.DisplayName")]
public string DisplayName => "Common.Generic words.DisplayName";

[LanguageKey("Common.Generic words.Edit")]
public string Edit => "Common.Generic words.Edit";

[LanguageKey("Common.Generic words.Email")]
public string Email => "Common.Generic words.Email";

[LanguageKey("Common.Generic words.Firstname")]
public string Firstname => "Common.Generic words.Firstname";

[LanguageKey("Common.Generic words.Format")]
public string Format => "Common.Generic words.Format";

[LanguageKey("Common.Generic words.Formats")]
public string Formats => "Common.Generic words.Formats";

[LanguageKey("Common.Generic words.Id")]
public string Id => "Common.Generic words.Id";

[LanguageKey("Common.Generic words.Lastname")]
public string Lastname => "Common.Generic words.Lastname";

/// <summary>
/// A space in a label becomes an underscore in the member name only: Move_down returns a string
/// ending in "Move down", with the space kept.
/// </summary>
[LanguageKey("Common.Generic words.Move down")]
public string Move_down => "Common.Generic words.Move down";

[LanguageKey("Common.Generic words.Move up")]
public string Move_up => "Common.Generic words.Move up";

[LanguageKey("Common.Generic words.Name")]
public string Name => "Common.Generic words.Name";

[LanguageKey("Common.Generic words.New")]
public string New => "Common.Generic words.New";

[LanguageKey("Common.Generic words.No")]
public string No => "Common.Generic words.No";

[LanguageKey("Common.Generic words.None")]
public string None => "Common.Generic words.None";

[LanguageKey("Common.Generic words.None Found")]
public string None_Found => "Common.Generic words.None Found";

[LanguageKey("Common.Generic words.Permissions")]
public string Permissions => "Common.Generic words.Permissions";

[LanguageKey("Common.Generic words.Required")]
public string Required => "Common.Generic words.Required";

[LanguageKey("Common.Generic words.Search")]
public string Search => "Common.Generic words.Search";

[LanguageKey("Common.Generic words.Source")]
public string Source => "Common.Generic words.Source";

[LanguageKey("Common.Generic words.Updated")]
public string Updated => "Common.Generic words.Updated";

[LanguageKey("Common.Generic words.Username")]
public string Username => "Common.Generic words.Username";

[LanguageKey("Common.Generic words.Value")]
public string Value => "Common.Generic words.Value";

[LanguageKey("Common.Generic words.Yes")]
public string Yes => "Common.Generic words.Yes";

[LanguageKey("Common.Generic words.Boms")]
public string Boms => "Common.Generic words.Boms";

[LanguageKey("Common.Generic words.Column")]
public string Column => "Common.Generic words.Column";

[LanguageKey("Common.Generic words.Columns")]
public string Columns => "Common.Generic words.Columns";

[LanguageKey("Common.Generic words.Comment")]
public string Comment => "Common.Generic words.Comment";

[LanguageKey("Common.Generic words.Configure")]
public string Configure => "Common.Generic words.Configure";

[LanguageKey("Common.Generic words.Drawing")]
public string Drawing => "Common.Generic words.Drawing";

[LanguageKey("Common.Generic words.Drawings")]
public string Drawings => "Common.Generic words.Drawings";

[LanguageKey("Common.Generic words.File type")]
public string File_type => "Common.Generic words.File type";

[LanguageKey("Common.Generic words.File types")]
public string File_types => "Common.Generic words.File types";

[LanguageKey("Common.Generic words.From")]
public string From => "Common.Generic words.From";

[LanguageKey("Common.Generic words.Model")]
public string Model => "Common.Generic words.Model";

[LanguageKey("Common.Generic words.Note")]
public string Note => "Common.Generic words.Note";

/// <summary>
/// A label without spaces, such as OpenConfiguration, is used unchanged as both the member name and
/// the last key segment.
/// </summary>
[LanguageKey("Common.Generic words.OpenConfiguration")]
public string OpenConfiguration => "Common.Generic words.OpenConfiguration";

[LanguageKey("Common.Generic words.Status")]
public string Status => "Common.Generic words.Status";

[LanguageKey("Common.Generic words.To")]
public string To => "Common.Generic words.To";

[LanguageKey("Common.Generic words.Version")]
public string Version => "Common.Generic words.Version";

/// <summary>
/// Reached as Generic_wordsKeys.Instance; the key getters return constants and touch no fields, so
/// one shared object can serve every caller and thread without locking.
/// </summary>
public static readonly Generic_wordsKeys Instance = new();

}
/// <summary>
/// Groups the language-name keys, one class per language, each with a single property. Inside
/// CommonKeys this nested class has the same simple name as the outer LanguageKeys, so an
/// unqualified LanguageKeys written within CommonKeys refers to this nested class.
/// </summary>
public class LanguageKeys
{
public class DanishKeys
{
/// <summary>
/// The private constructor allows creation only from inside the class, which leaves the static
/// Instance below as the single object.
/// </summary>
private DanishKeys() {}

/// <summary>
/// The language name serves as both the group segment and the label, giving
/// Common.Language.Danish.Danish.
/// </summary>
[LanguageKey("Common.Language.Danish.Danish")]
public string Danish => "Common.Language.Danish.Danish";

public static readonly DanishKeys Instance = new();

}
public class EnglishKeys
{
private EnglishKeys() {}

[LanguageKey("Common.Language.English.English")]
public string English => "Common.Language.English.English";

public static readonly EnglishKeys Instance = new();

}
public class FrenchKeys
{
private FrenchKeys() {}

[LanguageKey("Common.Language.French.French")]
public string French => "Common.Language.French.French";

public static readonly FrenchKeys Instance = new();

}
public class GermanKeys
{
private GermanKeys() {}

[LanguageKey("Common.Language.German.German")]
public string German => "Common.Language.German.German";

public static readonly GermanKeys Instance = new();

}
public class ItalianKeys
{
private ItalianKeys() {}

[LanguageKey("Common.Language.Italian.Italian")]
public string Italian => "Common.Language.Italian.Italian";

public static readonly ItalianKeys Instance = new();

}
public class Portuguese_BRKeys
{
private Portuguese_BRKeys() {}

/// <summary>
/// This underscore is part of the key itself, not a replacement for a space, so the member name and
/// both key segments all read Portuguese_BR.
/// </summary>
[LanguageKey("Common.Language.Portuguese_BR.Portuguese_BR")]
public string Portuguese_BR => "Common.Language.Portuguese_BR.Portuguese_BR";

public static readonly Portuguese_BRKeys Instance = new();

}
public class SpanishKeys
{
private SpanishKeys() {}

[LanguageKey("Common.Language.Spanish.Spanish")]
public string Spanish => "Common.Language.Spanish.Spanish";

public static readonly SpanishKeys Instance = new();

}
private LanguageKeys() {}
/// <summary>
/// Each accessor reads the child's static Instance on demand rather than storing it in a field. The
/// child's type initializer therefore runs only when the accessor is first used, and parent and
/// child statics impose no initialization order on each other.
/// </summary>
public DanishKeys Danish => DanishKeys.Instance;
public EnglishKeys English => EnglishKeys.Instance;
public FrenchKeys French => FrenchKeys.Instance;
public GermanKeys German => GermanKeys.Instance;
public ItalianKeys Italian => ItalianKeys.Instance;
public Portuguese_BRKeys Portuguese_BR => Portuguese_BRKeys.Instance;
public SpanishKeys Spanish => SpanishKeys.Instance;

/// <summary>
/// The parent group builds only this object; none of the child groups are touched until one of
/// their accessors is read.
/// </summary>
public static readonly LanguageKeys Instance = new();

}
/// <summary>
/// Holds no keys of its own and only exposes the pager group, so its one key path is
/// Common.List.Pager.Of.
/// </summary>
public class ListKeys
{
public class PagerKeys
{
private PagerKeys() {}

[LanguageKey("Common.List.Pager.Of")]
public string Of => "Common.List.Pager.Of";

public static readonly PagerKeys Instance = new();

}
private ListKeys() {}
public PagerKeys Pager => PagerKeys.Instance;

public static readonly ListKeys Instance = new();

}
public class SnackbarKeys
{
private SnackbarKeys() {}

[LanguageKey("Common.Snackbar.Changes could not be saved")]
public string Changes_could_not_be_saved => "Common.Snackbar.Changes could not be saved";

[LanguageKey("Common.Snackbar.Changes has been saved")]
public string Changes_has_been_saved => "Common.Snackbar.Changes has been saved";

/// <summary>
/// A label that starts with a lowercase letter gets an upper-case initial in the member name only:
/// X_updated_successfully returns a key ending in "x updated successfully".
/// </summary>
[LanguageKey("Common.Snackbar.x updated successfully")]
public string X_updated_successfully => "Common.Snackbar.x updated successfully";

[LanguageKey("Common.Snackbar.x was deleted")]
public string X_was_deleted => "Common.Snackbar.x was deleted";

public static readonly SnackbarKeys Instance = new();

}

}
public partial class ConfiguratorKeys
{
public partial class ModelKeys
{
/// <summary>
/// Mixes direct keys with two child groups. Direct key paths end right after ButtonBar, while keys
/// in the child groups add RefreshNeeded or ToolTips as an extra segment.
/// </summary>
public class ButtonBarKeys
{
public class RefreshNeededKeys
{
private RefreshNeededKeys() {}

[LanguageKey("Configurator.Model.ButtonBar.RefreshNeeded.Download")]
public string Download => "Configurator.Model.ButtonBar.RefreshNeeded.Download";

[LanguageKey("Configurator.Model.ButtonBar.RefreshNeeded.RequestForQuote")]
public string RequestForQuote => "Configurator.Model.ButtonBar.RefreshNeeded.RequestForQuote";

public static readonly RefreshNeededKeys Instance = new();

}
public class ToolTipsKeys
{
private ToolTipsKeys() {}

[LanguageKey("Configurator.Model.ButtonBar.ToolTips.AddBookmark")]
public string AddBookmark => "Configurator.Model.ButtonBar.ToolTips.AddBookmark";

[LanguageKey("Configurator.Model.ButtonBar.ToolTips.Bookmarks")]
public string Bookmarks => "Configurator.Model.ButtonBar.ToolTips.Bookmarks";

[LanguageKey("Configurator.Model.ButtonBar.ToolTips.CreateLink")]
public string CreateLink => "Configurator.Model.ButtonBar.ToolTips.CreateLink";

/// <summary>
/// Shares the member name Download with RefreshNeededKeys but returns a different key, because the
/// group segment differs: ToolTips.Download versus RefreshNeeded.Download.
/// </summary>
[LanguageKey("Configurator.Model.ButtonBar.ToolTips.Download")]
public string Download => "Configurator.Model.ButtonBar.ToolTips.Download";

public static readonly ToolTipsKeys Instance = new();

}
/// <summary>
/// A label that starts with a digit cannot be a C# identifier, so the member gets a leading
/// underscore and its space becomes an underscore: 3D View becomes _3D_View, while the key keeps
/// "3D View".
/// </summary>
[LanguageKey("Configurator.Model.ButtonBar.3D View")]
public string _3D_View => "Configurator.Model.ButtonBar.3D View";

[LanguageKey("Configurator.Model.ButtonBar.BOM")]
public string BOM => "Configurator.Model.ButtonBar.BOM";

/// <summary>
/// Distinct from the Drawings key under Common.Generic words. Identical labels in different groups
/// never clash, because the full dotted path differs.
/// </summary>
[LanguageKey("Configurator.Model.ButtonBar.Drawings")]
public string Drawings => "Configurator.Model.ButtonBar.Drawings";

private ButtonBarKeys() {}
/// <summary>
/// Like every accessor here, this returns the child's shared Instance, so repeated reads in UI code
/// cost only a static field load.
/// </summary>
public RefreshNeededKeys RefreshNeeded => RefreshNeededKeys.Instance;
public ToolTipsKeys ToolTips => ToolTipsKeys.Instance;

public static readonly ButtonBarKeys Instance = new();

}
public partial class DialogKeys
{
public class AddBookmarkKeys
{
private AddBookmarkKeys() {}

[LanguageKey("Configurator.Model.Dialog.AddBookmark.BookmarkAddedSnackbar")]
public string BookmarkAddedSnackbar => "Configurator.Model.Dialog.AddBookmark.BookmarkAddedSnackbar";

[LanguageKey("Configurator.Model.Dialog.AddBookmark.SelectFolder")]
public string SelectFolder => "Configurator.Model.Dialog.AddBookmark.SelectFolder";

[LanguageKey("Configurator.Model.Dialog.AddBookmark.Title")]
public string Title => "Configurator.Model.Dialog.AddBookmark.Title";

public static readonly AddBookmarkKeys Instance = new();

}
/// <summary>
/// The deepest branch in the file: a key such as NameEmptyError under EditFolderDialog has the
/// six-segment path Configurator.Model.Dialog.Bookmarks.EditFolderDialog.NameEmptyError.
/// </summary>
public class BookmarksKeys
{
public class EditBookmarkDialogKeys
{
private EditBookmarkDialogKeys() {}

[LanguageKey("Configurator.Model.Dialog.Bookmarks.EditBookmarkDialog.Title")]
public string Title => "Configurator.Model.Dialog.Bookmarks.EditBookmarkDialog.Title";

public static readonly EditBookmarkDialogKeys Instance = new();

}
public class EditFolderDialogKeys
{
private EditFolderDialogKeys() {}

/// <summary>
/// EditFolderDialogKeys and NewFolderDialogKeys declare the same member names, but their keys
/// differ only in the EditFolderDialog or NewFolderDialog segment.
/// </summary>
[LanguageKey("Configurator.Model.Dialog.Bookmarks.EditFolderDialog.Name")]
public string Name => "Configurator.Model.Dialog.Bookmarks.EditFolderDialog.Name";

[LanguageKey("Configurator.Model.Dialog.Bookmarks.EditFolderDialog.NameEmptyError")]
public string NameEmptyError => "Configurator.Model.Dialog.Bookmarks.EditFolderDialog.NameEmptyError";

public static readonly EditFolderDialogKeys Instance = new();

}
public class NewFolderDialogKeys
{
private NewFolderDialogKeys() {}

[LanguageKey("Configurator.Model.Dialog.Bookmarks.NewFolderDialog.Name")]
public string Name => "Configurator.Model.Dialog.Bookmarks.NewFolderDialog.Name";

[LanguageKey("Configurator.Model.Dialog.Bookmarks.NewFolderDialog.NameEmptyError")]
public string NameEmptyError => "Configurator.Model.Dialog.Bookmarks.NewFolderDialog.NameEmptyError";

public static readonly NewFolderDialogKeys Instance = new();

}
public class TooltipKeys
{
private TooltipKeys() {}

[LanguageKey("Configurator.Model.Dialog.Bookmarks.Tooltip.CloseManageBookmarks")]
public string CloseManageBookmarks => "Configurator.Model.Dialog.Bookmarks.Tooltip.CloseManageBookmarks";

[LanguageKey("Configurator.Model.Dialog.Bookmarks.Tooltip.CreateNewFolder")]
public string CreateNewFolder => "Configurator.Model.Dialog.Bookmarks.Tooltip.CreateNewFolder";

[LanguageKey("Configurator.Model.Dialog.Bookmarks.Tooltip.DeleteBookmarks")]
public string DeleteBookmarks => "Configurator.Model.Dialog.Bookmarks.Tooltip.DeleteBookmarks";

[LanguageKey("Configurator.Model.Dialog.Bookmarks.Tooltip.ManageBookmarks")]
public string ManageBookmarks => "Configurator.Model.Dialog.Bookmarks.Tooltip.ManageBookmarks";

[LanguageKey("Configurator.Model.Dialog.Bookmarks.Tooltip.MoveSelected")]
public string MoveSelected => "Configurator.Model.Dialog.Bookmarks.Tooltip.MoveSelected";

public static readonly TooltipKeys Instance = new();

}
[LanguageKey("Configurator.Model.Dialog.Bookmarks.PromptDeleteSelected")]
public string PromptDeleteSelected => "Configurator.Model.Dialog.Bookmarks.PromptDeleteSelected";

[LanguageKey("Configurator.Model.Dialog.Bookmarks.RefreshBeforeBookmark")]
public string RefreshBeforeBookmark => "Configurator.Model.Dialog.Bookmarks.RefreshBeforeBookmark";

[LanguageKey("Configurator.Model.Dialog.Bookmarks.RootFolderName")]
public string RootFolderName => "Configurator.Model.Dialog.Bookmarks.RootFolderName";

/// <summary>
/// Title appears in several dialog groups. Each returns its own path, so callers choose the dialog
/// through the accessor chain and not through the member name.
/// </summary>
[LanguageKey("Configurator.Model.Dialog.Bookmarks.Title")]
public string Title => "Configurator.Model.Dialog.Bookmarks.Title";

private BookmarksKeys() {}
/// <summary>
/// Exposes the four child groups in the same order as their declarations above. Each getter returns
/// the child's singleton.
/// </summary>
public EditBookmarkDialogKeys EditBookmarkDialog => EditBookmarkDialogKeys.Instance;
public EditFolderDialogKeys EditFolderDialog => EditFolderDialogKeys.Instance;
public NewFolderDialogKeys NewFolderDialog => NewFolderDialogKeys.Instance;
public TooltipKeys Tooltip => TooltipKeys.Instance;

public static readonly BookmarksKeys Instance = new();

}
public partial class DownloadKeys
{
public class ButtonsKeys
{
private ButtonsKeys() {}

[LanguageKey("Configurator.Model.Dialog.Download.Buttons.Download")]
public string Download => "Configurator.Model.Dialog.Download.Buttons.Download";

[LanguageKey("Configurator.Model.Dialog.Download.Buttons.Select all")]
public string Select_all => "Configurator.Model.Dialog.Download.Buttons.Select all";

[LanguageKey("Configurator.Model.Dialog.Download.Buttons.Select none")]
public string Select_none => "Configurator.Model.Dialog.Download.Buttons.Select none";

public static readonly ButtonsKeys Instance = new();

}
public partial class CheckboxKeys
{
/// <summary>
/// The constructor is private, as in the other groups, so CheckboxKeys objects can only be created
/// from inside the class.
/// </summary>
private CheckboxKeys() {}
}
[LanguageKey("Configurator.Model.Dialog.Download.Additional documents")]
public string Additional_documents => "Configurator.Model.Dialog.Download.Additional documents";

[LanguageKey("Configurator.Model.Dialog.Download.SelectedCount")]
public string SelectedCount => "Configurator.Model.Dialog.Download.SelectedCount";

[LanguageKey("Configurator.Model.Dialog.Download.Title")]
public string Title => "Configurator.Model.Dialog.Download.Title";

private DownloadKeys() {}
/// <summary>
/// The child accessors sit after the private constructor, the same layout every group here follows:
/// nested classes first, then keys, constructor, accessors and the static Instance.
/// </summary>
public ButtonsKeys Buttons => ButtonsKeys.Instance;
public CheckboxKeys Checkbox => CheckboxKeys.Instance;
public SnackbarKeys Snackbar => SnackbarKeys.Instance;

public static readonly DownloadKeys Instance = new();

}
private DialogKeys() {}
/// <summary>
/// The dialog level has no keys of its own in this declaration and serves only as a routing node to
/// the per-dialog groups.
/// </summary>
public AddBookmarkKeys AddBookmark => AddBookmarkKeys.Instance;
public BookmarksKeys Bookmarks => BookmarksKeys.Instance;
public DownloadKeys Download => DownloadKeys.Instance;
public LinkGeneratorKeys LinkGenerator => LinkGeneratorKeys.Instance;

public static readonly DialogKeys Instance = new();

}
private ModelKeys() {}
/// <summary>
/// Continues the chain from ConfiguratorKeys: Model, then ButtonBar, Dialog or Sidebar, then deeper
/// groups until a string property ends the walk.
/// </summary>
public ButtonBarKeys ButtonBar => ButtonBarKeys.Instance;
public DialogKeys Dialog => DialogKeys.Instance;
public SidebarKeys Sidebar => SidebarKeys.Instance;

public static readonly ModelKeys Instance = new();

}
private ConfiguratorKeys() {}
/// <summary>
/// The top of the Configurator branch. Every key reached from here begins with "Configurator.",
/// matching the first segment of the paths below.
/// </summary>
public ModelKeys Model => ModelKeys.Instance;
public PasswordKeys Password => PasswordKeys.Instance;

/// <summary>
/// The only entry point into the Configurator branch. Because the constructor above is private,
/// code outside the class reaches it only through this field.
/// </summary>
public static readonly ConfiguratorKeys Instance = new();

}
}
