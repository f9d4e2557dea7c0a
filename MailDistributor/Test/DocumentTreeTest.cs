/*
 * Tests TreeViewUtility on the document tree: which drag moves it allows, that deleting the
 * selected document leaves no file behind, and how it lists folders from disk. It also tests
 * DirectoryUtil creating the user folders. The move test builds its nodes only in memory. The
 * others touch the disk under Property.UserPath or the temp folder and remove what they made.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MailDistributor.Data.Entity;
using MailDistributor.Logic;
using NUnit.Framework;

namespace MailDistributor.Test
{
	/// <summary>
	/// The document tree and the user folders it lists.
	/// </summary>
	[TestFixture]
	public class DocumentTreeTest
	{
		[Test]
		public void MovesAreRefusedIntoOwnDescendantsAndOntoSameNamedDocuments()
		{
			TreeNode root = new TreeNode("Documents");
			TreeViewUtility.AddNewFolder(root, "news");
			TreeViewUtility.AddNewFolder(root, "archive");
			TreeNode news = root.Nodes[0];
			TreeNode archive = root.Nodes[1];
			TreeViewUtility.AddNewFolder(news, "old");
			// AddNewDocument returns its node but AddNewFolder does not, so the folders are taken
			// back from Nodes by position.
			TreeNode hello = TreeViewUtility.AddNewDocument(root, "hello");
			TreeNode other = TreeViewUtility.AddNewDocument(root, "other");
			TreeViewUtility.AddNewDocument(news, "hello");

			// A folder cannot be moved into its own child.
			Assert.IsFalse(TreeViewUtility.IsTreeNodeMovable(news, news.Nodes[0]));
			// news already holds a document named hello, so root's hello may not go there.
			Assert.IsFalse(TreeViewUtility.IsTreeNodeMovable(hello, news));
			// A drop onto a document means its folder.
			Assert.IsFalse(TreeViewUtility.IsTreeNodeMovable(hello, news.Nodes[1]));
			// A drop on news's hello targets news, which holds no "other", so the move is allowed.
			Assert.IsTrue(TreeViewUtility.IsTreeNodeMovable(other, news.Nodes[1]));
			Assert.IsTrue(TreeViewUtility.IsTreeNodeMovable(other, news));
			Assert.IsTrue(TreeViewUtility.IsTreeNodeMovable(news, archive));
		}

		[Test]
		public void DeletedDocumentIsNotWrittenBackWhenTheSelectionMovesOn()
		{
			string path = Path.Combine(Path.GetTempPath(), "DocumentTreeTest");
			TreeView treeView = new TreeView();
			// The view needs a handle before SelectedNode takes effect and the select events fire.
			treeView.CreateControl();
			TreeNode root = new TreeNode("Documents");
			treeView.Nodes.Add(root);
			TreeNode first = TreeViewUtility.AddNewDocument(root, "first");
			TreeViewUtility.AddNewDocument(root, "second");
			treeView.SelectedNode = first;
			((Document)first.Tag).Write(path + ".xml");
			// As in FormMain, the selected node's document is written before the selection moves.
			treeView.BeforeSelect += (sender, e) =>
				((Document)treeView.SelectedNode.Tag).Write(path + ".xml");

			// The delete moves the selection, which runs the handler above while first is still
			// selected; the assertions show its file is gone afterward and one node remains.
			TreeViewUtility.DeleteTreeItem(treeView, first, path);

			Assert.IsFalse(File.Exists(path + ".xml"));
			Assert.AreEqual(1, root.Nodes.Count);
		}

		[Test]
		public void FolderWithADotInItsNameIsListedWithItsDocuments()
		{
			// A dot in the folder name must not be taken for a file extension.
			string folder = Path.Combine(Property.UserPath, "Documents", "news.2026");
			Directory.CreateDirectory(folder);
			new Document().Write(Path.Combine(folder, "hello.xml"));
			TreeNode root = new TreeView().Nodes.Add("Documents");

			TreeViewUtility.ConstructDocumentTreeRecursive(root);

			TreeNode news = root.Nodes.Cast<TreeNode>().Single(node => node.Text == "news.2026");
			Assert.AreEqual(new[] { "hello" }, news.Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray());
			Directory.Delete(folder, true);
		}

		[Test]
		public void ExecuteMakesTheUserFolders()
		{
			// The test run's own home (test.runsettings), so that the folder may be removed.
			StringAssert.StartsWith("/tmp/MailDistributor.Test", Property.UserPath);
			// Starting with no user folder shows that Execute itself created each folder checked
			// below.
			if (Directory.Exists(Property.UserPath))
			{
				Directory.Delete(Property.UserPath, true);
			}
			Property property = new Property();

			DirectoryUtil.Execute(property);

			Assert.IsTrue(Directory.Exists(property.DocumentDirectory));
			Assert.IsTrue(Directory.Exists(property.AddressDirectory));
			Assert.IsTrue(Directory.Exists(property.LogDirectory));
		}
	}
}
