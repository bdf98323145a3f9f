/*
 * Code-behind for a Blazor bookmark tree of folders and items that loads the whole tree from
 * ConfiguratorApi and maps it into local Node objects. Two derived collections sit beside the
 * tree: nodesById, an id lookup, and visibleNodes, the ids that pass the search filter. Both must
 * be rebuilt whenever the tree changes. Rename, create and edit patch the local nodes after the
 * server call. Delete and move call the server and then reload the whole tree, keeping checked and
 * expanded state by node id. Selection is two-way bound through SelectedNodeId and
 * SelectedNodeIdChanged, and server calls run inside WorkingTaskHandler.WorkingTask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using IxvoRa.Configurator.Server.Api.Configurator;

namespace IxvoRa.Configurator.Client.Pages.Configurator.Bookmarks;

public partial class BookmarksTreeView
{
   private ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks Lang => Language.Texts.Configurator.Model.Dialog.Bookmarks;


   #region Injects

   [Inject] private IWorkingTaskHandler WorkingTaskHandler     { get; set; } = null!;
   [Inject] private IDialogService     DialogService           { get; set; } = null!;
   [Inject] private ILanguageService   Language                { get; set; } = null!;
   [Inject] private ISnackbar          Snackbar                { get; set; } = null!;
   [Inject] private NavigationManager  NavigationManager       { get; set; } = null!;
   [Inject] private IDownloadService   DownloadService         { get; set; } = null!;
   [Inject] private IAdminFileTypesApi FileTypesApi            { get; set; } = null!;
   [Inject] private IConfiguratorApi   ConfiguratorApi         { get; set; } = null!;

   #endregion

   #region Parameters

   [Parameter] public bool CanOpenBookmarks { get; set; }
   [Parameter] public int SelectedNodeId { get; set; }
   [Parameter] public EventCallback<int> SelectedNodeIdChanged { get; set; }
   [Parameter] public EventCallback<int> OnOpenBookmark { get; set; }
   [Parameter] public bool CanSelectNodes { get; set; }
   [Parameter] public string Height { get; set; } = "250px";
   [Parameter] public int? ConfigurationId { get; set; }
   /// <summary>
   /// The setter only acts when the value really changes, so a parent that binds ManageMode and
   /// writes the same value back does not raise ManageModeChanged again. The setter cannot await,
   /// so the callback is queued through InvokeAsync and its task is not awaited.
   /// </summary>
   [Parameter] public bool ManageMode
   {
      get => manageMode;
      set
      {
         if (manageMode != value)
         {
            manageMode = value;
            InvokeAsync(() => ManageModeChanged.InvokeAsync(manageMode));
            StateHasChanged();
         }
      }
   }
   [Parameter] public EventCallback<bool> ManageModeChanged { get; set; }
   [Parameter] public bool ShowManageButton { get; set; } = true;
   [Parameter] public bool AlwaysShowAddFolder { get; set; }
   
   #endregion

   /// <summary>
   /// Creating bookmarks depends only on whether a configuration id was passed in.
   /// </summary>
   private bool CanCreateBookmarks()
   {
      return (ConfigurationId.HasValue);
   }

   private string searchText = "";
   private ILanguageTexts.ICommon.IButtons LanguageCommonButtons => Language.Texts.Common.Buttons;
   private ILanguageTexts.ICommon.IClipboard LanguageClipboard => Language.Texts.Common.Clipboard;

   /// <summary>
   /// Holds every node of the current tree keyed by NodeId. Add throws if two nodes share an id.
   /// </summary>
   private readonly Dictionary<int, Node> nodesById = new();
   /// <summary>
   /// Holds the ids of nodes that pass the search filter. UpdateVisibleNodes refills it from
   /// scratch.
   /// </summary>
   private readonly HashSet<int> visibleNodes = new();

   private ILanguageTexts.IConfigurator.IModel.IDialog.IDownload LanguageDialog => Language.Texts.Configurator.Model.Dialog.Download;
   bool manageMode;


   private FolderNode? rootFolder;

   /// <summary>
   /// Returns false when no tree is loaded yet, because the null-conditional result is compared
   /// with true.
   /// </summary>
   bool AnyCheckedNodes() =>
      rootFolder?.EnumerateNodesRecursive().Any(n => n.Checked) == true
      ;

   /// <summary>
   /// Looks up the bound id in nodesById, so a node counts as selected only if it exists in the
   /// current tree.
   /// </summary>
   public bool HasSelected()
   {
      if (nodesById.TryGetValue(SelectedNodeId, out var node))
         return true;
      return false;
   }

   public bool HasSelectedItem()
   {
      return nodesById.TryGetValue(SelectedNodeId, out var node) && node is ItemNode;
   }

   public bool HasSelectedFolder()
   {
      return nodesById.TryGetValue(SelectedNodeId, out var node) && node is FolderNode;
   }

   /// <summary>
   /// With a blank search every node is visible. Otherwise a node is visible when its name contains
   /// the trimmed text, ignoring case, and all its ancestors become visible and expanded. For
   /// example, searching "rep" with item "Reports" under Root/A shows Reports, A and Root and
   /// expands A and Root. Clearing the search does not collapse those folders again.
   /// </summary>
   void UpdateVisibleNodes()
   {
      visibleNodes.Clear();
      if (rootFolder == null)
         return;
      if (string.IsNullOrWhiteSpace(searchText))
      {
         foreach(var node in rootFolder.EnumerateNodesRecursive())
            visibleNodes.Add(node.NodeId);
      }
      else
      {
         var st = searchText.Trim();
         foreach ((IReadOnlyList<FolderNode> parentFolders, var node) in rootFolder.EnumerateNodesRecursiveEx(Array.Empty<FolderNode>()))
         {
            if (node.Name.Contains(st, StringComparison.OrdinalIgnoreCase))
            {
               visibleNodes.Add(node.NodeId);
               foreach (var parent in parentFolders)
               {
                  parent.Expanded = true;
                  visibleNodes.Add(parent.NodeId);
               }
            }
         }
      }

      StateHasChanged();
   }

   protected override async Task OnInitializedAsync()
   {
      // Re-renders the component whenever the working state changes.
      WorkingTaskHandler.WorkingChanged += StateHasChanged;

      await RefreshNodesFromServer();

      // When selection is enabled, the root folder becomes the initial selection and the parent is
      // told about it.
      if (rootFolder != null)
      {
         if (CanSelectNodes)
         {
            if (SelectedNodeId != rootFolder.NodeId)
            {
               SelectedNodeId = rootFolder.NodeId;
               await SelectedNodeIdChanged.InvokeAsync(SelectedNodeId);
            }
            StateHasChanged();
         }
      }
   }

   private async Task RefreshNodesFromServer()
   {
      await WorkingTaskHandler.WorkingTask(async () =>
      {
         // Snapshot of the old nodes by id, used to carry Checked and Expanded over to the freshly
         // loaded tree.
         Dictionary<int, Node>? prevNodes = null;
         if (rootFolder != null)
            prevNodes = rootFolder.EnumerateNodesRecursive().ToDictionary(n => n.NodeId);

         var res = await ConfiguratorApi.GetBookmarks();
         // Throws InvalidCastException if the server root is not a folder.
         rootFolder = (FolderNode)MapNode(res.RootFolder);
         // The root starts expanded on first load. On later refreshes the restore loop below
         // replaces this with the root's previous expanded state.
         rootFolder.Expanded = true;

         if (prevNodes != null)
         {
            foreach (var node in rootFolder.EnumerateNodesRecursive())
            {
               if (prevNodes.TryGetValue(node.NodeId, out var prevNode))
               {
                  node.Checked = prevNode.Checked;
                  if (node is FolderNode folderNode && prevNode is FolderNode prevFolder)
                     folderNode.Expanded = prevFolder.Expanded;
               }
            }
         }

         // The lookup must be rebuilt before the selection check below, which reads nodesById.
         UpdateNodesById();
         UpdateVisibleNodes();

         // After a delete or move the selected node may be gone, so the selection is cleared to 0
         // and the parent is notified.
         if (!nodesById.ContainsKey(SelectedNodeId))
         {
            SelectedNodeId = 0;
            await SelectedNodeIdChanged.InvokeAsync(SelectedNodeId);
         }
         StateHasChanged();
      }, false);
   }

   void UpdateNodesById()
   {
      nodesById.Clear();
      if (rootFolder == null)
         return;
      foreach (var node in rootFolder.EnumerateNodesRecursive())
      {
         nodesById.Add(node.NodeId, node);
      }
   }

   /// <summary>
   /// Recursively converts the API node tree. An unknown node type throws NotSupportedException,
   /// and a null Note becomes an empty string.
   /// </summary>
   static Node MapNode(GetBookmarksResponse.Node srcNode)
   {
      if (srcNode is GetBookmarksResponse.FolderNode srcFolder)
      {
         return new FolderNode
         {
            NodeId = srcFolder.NodeId,
            Name = srcFolder.Name,
            Nodes = srcFolder.Nodes.Select(MapNode).ToList()
         };
      }
      else if (srcNode is GetBookmarksResponse.ItemNode srcItem)
      {
         return new ItemNode
         {
            NodeId = srcItem.NodeId,
            Name = srcItem.Name,
            Note = srcItem.Note??"",
            ConfigurationId = srcItem.ConfigurationId
         };
      }

      throw new NotSupportedException();
   }

   /// <summary>
   /// Items without a configuration id do not open anything.
   /// </summary>
   async Task FireOpenBookmark(int? configurationId)
   {
      if (configurationId != null)
         await OnOpenBookmark.InvokeAsync(configurationId.Value);
   }

   async Task OnRenameFolder(FolderNode folder)
   {
      var lang = Lang.EditFolderDialog;

      // The validator rejects blank names. A null result skips the rename.
      var newName = await PromptDialog.Show(DialogService, lang.Name, folder.Name, async (arg) =>
      {
         if (string.IsNullOrWhiteSpace(arg))
            return lang.NameEmptyError;
         return null;
      });
      if (newName != null)
      {
         newName = newName.Trim();

         await WorkingTaskHandler.WorkingTask(async () =>
         {
            await ConfiguratorApi.RenameBookmarkNode(folder.NodeId, newName);

            folder.Name = newName;
            // The new name may now match or miss the search text, so visibility is recomputed.
            UpdateVisibleNodes();
            StateHasChanged();
         }, false);
      }
   }

   async Task OnCreateNewFolder(FolderNode parentFolder)
   {
      var lang = Lang.NewFolderDialog;

      var newName = await PromptDialog.Show(DialogService, lang.Name, "", async (arg) =>
      {
         if (string.IsNullOrWhiteSpace(arg))
            return lang.NameEmptyError;
         return null;
      });
      if (newName != null)
      {
         await WorkingTaskHandler.WorkingTask(async () =>
         {
            newName = newName.Trim();

            var newFolderId = await ConfiguratorApi.CreateBookmarkFolder(parentFolder.NodeId, newName);

            var newFolder = new FolderNode
            {
               NodeId = newFolderId,
               Name = newName,
               Expanded = true,
               Nodes = new(0)
            };
            // The tree is patched locally instead of reloaded, and nodesById is updated by hand so
            // the selection checks find the new folder.
            parentFolder.Nodes.Add(newFolder);
            nodesById.Add(newFolderId, newFolder);

            UpdateVisibleNodes();
            StateHasChanged();

            if (CanSelectNodes)
            {
               // Keeps writing the new id and notifying the parent every 100 ms until
               // SelectedNodeId holds it, in case a render pushes a different bound value back.
               while (SelectedNodeId != newFolderId)
               {
                  SelectedNodeId = newFolderId;
                  await SelectedNodeIdChanged.InvokeAsync(SelectedNodeId);
                  StateHasChanged();
                  await Task.Delay(100);
               }
            }
         }, false);
      }
   }

   async Task OnDeleteSelected()
   {
      if (!AnyCheckedNodes())
         return;

      if (
         await StandardDialogHelpers.ShowYesNo(DialogService, Language, Lang.PromptDeleteSelected)
      )
      {
         // Only top-most checked nodes are sent: a checked node with a checked ancestor is
         // skipped. For example, if folder A and its child B are both checked, only A's id is
         // sent.
         List<int> nodesToDelete = rootFolder!.EnumerateNodesRecursiveEx(Array.Empty<FolderNode>())
            .Where(t => !t.Item1.Any(p => p.Checked) && t.Item2.Checked)
            .Select(n => n.Item2.NodeId)
            .ToList();

         await WorkingTaskHandler.WorkingTask(async () =>
         {
            await ConfiguratorApi.DeleteBookmarkNodes(nodesToDelete);
            // The tree is reloaded from the server, which keeps checked marks on the nodes that
            // remain.
            await RefreshNodesFromServer();
         }, false);
      }
   }

   /// <summary>
   /// Assigning the property raises ManageModeChanged through the setter.
   /// </summary>
   async Task OnEnableManageMode()
   {
      ManageMode = true;
   }

   async Task OnDisableManageMode()
   {
      ManageMode = false;
   }

   async Task OnEditBookmark(ItemNode itemNode)
   {
      var newData = await EditBookmarkDialog.Show(DialogService, Language, new EditBookmarkDialog.BookmarkData
      {
         Name = itemNode.Name,
         Note = itemNode.Note
      });
      if (newData != null)
      {
         await WorkingTaskHandler.WorkingTask(async () =>
         {
            await ConfiguratorApi.UpdateBookmark(itemNode.NodeId, newData.Name, newData.Note);
            itemNode.Name = newData.Name;
            itemNode.Note = newData.Note;
            StateHasChanged();
         }, false);
      }
   }

   async Task OnMoveBookmarks(int targetFolderId)
   {
      // Maps each node id to the set of its ancestor folder ids. IsChildOf(x, y) is true when y is
      // an ancestor of x.
      var parentNodesById = rootFolder!.EnumerateNodesRecursiveEx(Array.Empty<FolderNode>()).ToDictionary(t => t.Item2.NodeId, 
         t => t.Item1.Select(n => n.NodeId).ToHashSet());

      bool IsChildOf(int childId, int parentId)
      {
         return parentNodesById[childId].Contains(parentId);
      }

      // Takes the top-most checked nodes and drops the target itself and every ancestor of the
      // target, so a folder is never moved into itself or its own subtree. For example, with
      // target A/B, a checked A is left out.
      List<int> nodesToMove = rootFolder.EnumerateNodesRecursiveEx(Array.Empty<FolderNode>())
         .Where(t => !t.Item1.Any(p => p.Checked) && t.Item2.Checked)
         .Select(n => n.Item2.NodeId)
         .Where(id => id != targetFolderId)
         .Where(id => !IsChildOf(targetFolderId, id))
         .ToList();

      // If every candidate was filtered out, no server call is made.
      if (nodesToMove.Count > 0)
      {
         await WorkingTaskHandler.WorkingTask(async () =>
         {
            await ConfiguratorApi.MoveBookmarkNodes(targetFolderId, nodesToMove);
            await RefreshNodesFromServer();
         }, false);
      }
   }

   private abstract class Node
   {
      /// <summary>
      /// Identity used to match nodes across reloads and for selection.
      /// </summary>
      public required int NodeId { get; init; }
      public required string Name { get; set; }
      public bool Checked { get; set; }

      public abstract IEnumerable<Node> EnumerateNodesRecursive();
      /// <summary>
      /// Yields each node paired with its ancestor folders, ordered from the root down and
      /// excluding the node itself.
      /// </summary>
      public abstract IEnumerable<(IReadOnlyList<FolderNode> ParentNodes, Node Node)> EnumerateNodesRecursiveEx(IReadOnlyList<FolderNode> parentNodes);
   }

   private class ItemNode : Node
   {
      public required string Note { get; set; }
      /// <summary>
      /// May be null. FireOpenBookmark then does nothing.
      /// </summary>
      public required int? ConfigurationId { get; init; }

      public override IEnumerable<Node> EnumerateNodesRecursive()
      {
         yield return this;
      }
      public override IEnumerable<(IReadOnlyList<FolderNode> ParentNodes, Node Node)> EnumerateNodesRecursiveEx(IReadOnlyList<FolderNode> parentNodes)
      {
         yield return (parentNodes, this);
      }
   }

   private class FolderNode : Node
   {
      public bool Expanded { get; set; }

      public required List<Node> Nodes { get; init; }

      /// <summary>
      /// Pre-order depth-first walk: the folder comes first, then each child subtree in list order.
      /// </summary>
      public override IEnumerable<Node> EnumerateNodesRecursive()
      {
         yield return this;
         foreach (var subNode in Nodes.SelectMany(x => x.EnumerateNodesRecursive()))
            yield return subNode;
      }

      public override IEnumerable<(IReadOnlyList<FolderNode> ParentNodes, Node Node)> EnumerateNodesRecursiveEx(IReadOnlyList<FolderNode> parentNodes)
      {
         yield return (parentNodes, this);
         // Each folder builds a new ancestor list, so every child receives a list ending in this
         // folder and sibling subtrees never share a growing list.
         var parentNodesAndThis = parentNodes.Concat([this]).ToList();
         foreach (var subNode in Nodes.SelectMany(x => x.EnumerateNodesRecursiveEx(parentNodesAndThis)))
            yield return subNode;
      }
   }
}
