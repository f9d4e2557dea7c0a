/*
 * Builds and edits a document tree. Folder nodes have a null Tag and image 0; document nodes carry
 * a Document in Tag and use image 1. The tree is loaded from directories on disk, and drag targets
 * are checked by IsTreeNodeMovable. Deletion removes both the node and its folder or .xml file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WsLib.Forms;

using MailDistributor.Data.Entity;

namespace MailDistributor.Logic
{
  class TreeViewUtility
  {
    public static TreeNode GetLastFolderNode( TreeNode root )
    {
      TreeNode targetNode = null;
      // Scans every direct child, so the last folder in order wins; the result is null if there is
      // none.
      foreach ( TreeNode node in root.Nodes)
      {
        if ( IsFolderNode( node )) 
	  targetNode = node;
      }
      return targetNode;
    }

    public static bool IsAncestor(TreeNode descendant, TreeNode ancestor)
    {
      // The walk starts at the descendant itself, so a node counts as its own ancestor.
      for (TreeNode node = descendant; node != null; node = node.Parent)
      {
        if (node == ancestor) 
	  return true;
      }
      return false;
    }
    
    public static bool IsFolderNode(TreeNode node)
    {
      return node.Tag == null;
    }

    public static bool IsTreeNodeMovable( TreeNode source, TreeNode target)
    {
      //対象のノードがnullの場合は移動できない
      if ( target == null || source == null) 
	return false;
      //先祖は子孫にできない。
      if ( target == source  ) 
	return false;
      // Dropping onto a child or any deeper descendant of the source is rejected.
      if ( target.Parent == source ) 
	return false;
      if ( IsAncestor(target,source) ) 
	return false;
      try 
      {
        String sourceItemFileName = source.Text;
        // A folder may move only into a different folder. A document dropped on another document
        // goes to that document's folder, and is refused if a document of the same name is already
        // there.
        if ( IsFolderNode(source)) 
	  return ( source.Parent != target && IsFolderNode( target ) );
	else
          if ( NodeExists( IsFolderNode( target ) ? target : target.Parent, sourceItemFileName ) ) 
	    return false;
      } 
      catch ( InvalidCastException e)
      {
        ExceptionBox.Show( e );
      }
      return true;
    }

    private static bool NodeExists( TreeNode folder, String sourceItemFileName )
    {
      foreach (TreeNode node in folder.Nodes)
      {
        if ( !IsFolderNode( node )) 
        {
	  String targetItemFileName = node.Text;
	  if ( targetItemFileName != null )
	  {
  	    if ( targetItemFileName == sourceItemFileName ) 
  	      return true;
	  }
	}
      }
      return false;
    }

    public static TreeNode AddNewDocument( TreeNode parentNode, String name )
    {
      TreeNode newNode = new TreeNode( name );
      newNode.ImageIndex=1;
      newNode.SelectedImageIndex = 1;
      Document doc = new Document();
      newNode.Tag = doc;
      parentNode.Nodes.Add( newNode );
      return newNode;
    }

    public static void  AddNewFolder( TreeNode parentNode, String name )
    {
      TreeNode newNode = new TreeNode( name );
      newNode.ImageIndex=0;
      newNode.SelectedImageIndex = 0;
      parentNode.Nodes.Add( newNode );
    }

    public static void ConstructDocumentTreeRecursive( TreeNode node )
    {
      // The node's path is tried under the user path first, then under the application folder.
      String dirName = Property.UserPath + "\\" + node.FullPath;
      if ( !Directory.Exists( dirName ) )
        dirName = Application.StartupPath + "\\" + node.FullPath;
      if ( Directory.Exists( dirName ) )
      {
        DirectoryInfo dir = new DirectoryInfo( dirName );
        foreach (FileInfo info in dir.GetFiles() )
        {
	  Document doc= new Document();
          // Each file becomes a document node named without its extension and holding a new, empty
          // Document. Files are added before subfolders.
          TreeNode docNode = node.Nodes.Add( Path.GetFileNameWithoutExtension( info.Name ));
	  docNode.ImageIndex = 1;
          docNode.SelectedImageIndex = 1;
	  docNode.Tag = doc;
        }
        foreach (DirectoryInfo info in dir.GetDirectories() )
        {
	  TreeNode folderNode = node.Nodes.Add( info.Name );
	  folderNode.ImageIndex = 0;
          folderNode.SelectedImageIndex = 0;
          ConstructDocumentTreeRecursive( folderNode );
        }
      }
    }

    public static void DeleteTreeItem( TreeView treeViewDocument, TreeNode selectedNode, String path )
    {
        try
        {
	  selectedNode.Remove();
          // Remove leaves Tag unchanged, so the folder check still works on the detached node.
          if ( IsFolderNode( selectedNode  ) )
            Directory.Delete( path ,true );
          else
            File.Delete(path+".xml");
	}
        catch ( Exception e )
	{
	  ExceptionBox.Show( e );
        }
    }
  }
}
