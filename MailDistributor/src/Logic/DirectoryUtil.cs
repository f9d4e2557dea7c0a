using System;
using System.IO;
using System.Windows.Forms;

using MailDistributor.Data.Entity;

namespace MailDistributor.Logic
{
  class DirectoryUtil
  {
    /// <summary>
    /// Makes the user folder and its Documents, Addresses and Logs folders where they are missing.
    /// </summary>
    public static void Execute( Property property )
    {
      Directory.CreateDirectory( property.DocumentDirectory );
      Directory.CreateDirectory( property.AddressDirectory );
      Directory.CreateDirectory( property.LogDirectory );
    }

    /// <summary>
    /// Asks a name and makes that folder under the selected folder, or under the folder of the
    /// selected document.
    /// </summary>
    public static void AddNewDocumentFolder( TreeNode selectedNode )
    {
      FormInput formInput = new FormInput();
      formInput.labelText.Text = "作成するフォルダの名前を入力してください。";
      formInput.textBoxInput.Text = string.Empty;

      if ( formInput.ShowDialog() == DialogResult.OK )
      {
        TreeNode parentNode = selectedNode;
        if ( !TreeViewUtility.IsFolderNode( parentNode ) )
          parentNode = parentNode.Parent;

        String text = formInput.textBoxInput.Text;
        String path = Property.UserPath + Path.DirectorySeparatorChar + parentNode.FullPath + Path.DirectorySeparatorChar + text;

        if ( Directory.Exists( path ) )
        {
          MessageBox.Show( text + "はすでに存在します。" );
          return;
        }

        Directory.CreateDirectory( path );
        TreeViewUtility.AddNewFolder( parentNode, text );
      }
    }
  }
}
