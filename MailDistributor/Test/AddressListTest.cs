/*
 * Tests the send list that is read from an address list file and the rule-set file beside it, and
 * two dialogs that work on that list's table. Before each test SetUp writes the same three-row
 * address file under the temp folder. TearDown removes it together with its .ruleset and .csv
 * siblings, so every test starts from the same rows. ReadWithRuleSets must write the rule sets
 * before AddressList.Read runs. The form tests instead read the file straight into a DataSet and
 * drive the dialogs through their designer control names.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rule = MailDistributor.Data.Entity.Rule;
using MailDistributor.Data.Entity;
using NUnit.Framework;

namespace MailDistributor.Test
{
	/// <summary>
	/// The send list: an address list file and its rule sets.
	/// </summary>
	[TestFixture]
	public class AddressListTest
	{
		private string fileName;

		[SetUp]
		public void SetUp()
		{
			// One fixed name is used by every test, and the rule-set and CSV paths are made from
			// it by changing the extension.
			fileName = Path.Combine(Path.GetTempPath(), "AddressListTest.xml");
			AddressListFile.Write(fileName,
				new object[] { "a@example.com", "Alice", "Tokyo" },
				new object[] { "b@example.com", "Bob", "Osaka" },
				new object[] { "c@example.com", "Carol", "Tokyo-to" });
		}

		[TearDown]
		public void TearDown()
		{
			File.Delete(fileName);
			// File.Delete does nothing when the file is absent, so tests that never write a rule
			// set or a CSV still tear down without error.
			File.Delete(Path.ChangeExtension(fileName, ".ruleset"));
			File.Delete(Path.ChangeExtension(fileName, ".csv"));
		}

		private DataSet ReadDataSet()
		{
			DataSet dataSet = new DataSet();
			dataSet.ReadXml(fileName);
			return dataSet;
		}

		/// <summary>
		/// itemAndText alternates a column name and a pattern, so (Address, "Tokyo*", Name, "C*")
		/// makes two rules; its length must be even.
		/// </summary>
		private static RuleSet NewRuleSet(string name, params string[] itemAndText)
		{
			RuleSet ruleSet = new RuleSet();
			ruleSet.Name = name;
			for (int i = 0; i < itemAndText.Length; i += 2)
			{
				Rule rule = new Rule();
				rule.ItemName = itemAndText[i];
				rule.MatchedText = itemAndText[i + 1];
				ruleSet.AddRule(rule);
			}
			return ruleSet;
		}

		private AddressList ReadWithRuleSets(params RuleSet[] ruleSets)
		{
			RuleSetList ruleSetList = new RuleSetList();
			foreach (RuleSet ruleSet in ruleSets)
			{
				ruleSetList.AddRuleSet(ruleSet);
			}
			// The rule sets are written under the address file's name with a .ruleset extension
			// before Read, so the list loads them with the addresses.
			ruleSetList.Write(Path.ChangeExtension(fileName, ".ruleset"));

			AddressList addressList = new AddressList();
			addressList.Read(fileName);
			return addressList;
		}

		private static string[] Names(Address[] addresses)
		{
			return addresses.Select(address => address.Name).ToArray();
		}

		[Test]
		public void RuleSetGivesTheRowsAllItsRulesMatch()
		{
			AddressList addressList = ReadWithRuleSets(
				NewRuleSet("Tokyo", AddressColumnName.Address, "Tokyo*"),
				NewRuleSet("Tokyo C", AddressColumnName.Address, "Tokyo*", AddressColumnName.Name, "C*"));

			// The rule sets come back in the order they were added.
			Assert.AreEqual(new[] { "Tokyo", "Tokyo C" }, addressList.RuleSetList.ToRuleSetArray().Select(set => set.Name).ToArray());
			// "Tokyo*" on Address takes the first and third rows (Tokyo, Tokyo-to), and adding
			// "C*" on Name narrows that to the third, because every rule of a set must match.
			Assert.AreEqual(new[] { "Alice", "Carol" }, Names(addressList.ToArray("Tokyo")));
			Assert.AreEqual(new[] { "Carol" }, Names(addressList.ToArray("Tokyo C")));
			// An empty rule-set name selects every row, in file order.
			Assert.AreEqual(new[] { "Alice", "Bob", "Carol" }, Names(addressList.ToArray(string.Empty)));
			// An address prints as its name followed by its e-mail in angle brackets.
			Assert.AreEqual("Alice <a@example.com>", addressList.ToArray()[0].ToString());
		}

		[Test]
		public void RuleWithInvalidPatternMatchesNothing()
		{
			// The unclosed bracket makes the pattern invalid, and the set then selects no row
			// instead of throwing.
			AddressList addressList = ReadWithRuleSets(NewRuleSet("Broken", AddressColumnName.Address, "Tokyo[*"));

			Assert.IsEmpty(addressList.ToArray("Broken"));
		}

		[Test]
		public void RuleDialogIsCancelledByItsCancelButton()
		{
			FormRuleEdit form = new FormRuleEdit(ReadDataSet());
			form.Show();

			// The form is shown modelessly, so the click returns at once and DialogResult can be
			// read right after it.
			FormControls.Find<Button>(form, "buttonCancel").PerformClick();

			Assert.AreEqual(DialogResult.Cancel, form.DialogResult);
			form.Dispose();
		}

		[Test]
		public void ImportOpensAnEmptyFileAndKeepsItsMappingsWhenNoColumnIsAdded()
		{
			string csvFileName = Path.ChangeExtension(fileName, ".csv");
			// An empty CSV must still let the import form be built; it is disposed without being
			// shown.
			File.WriteAllText(csvFileName, "");
			new FormImportAddressList(csvFileName, ReadDataSet()).Dispose();

			File.WriteAllText(csvFileName, "mail,name\nx@example.com,Xavier\n");
			FormImportAddressList form = new FormImportAddressList(csvFileName, ReadDataSet());
			form.Show();
			ListView target = FormControls.Find<ListView>(form, "listViewTarget");
			// The first source column and the first target row are selected, so the move button
			// maps the one onto the other.
			FormControls.Find<ListView>(form, "listViewOriginal").Items[0].Selected = true;
			target.Items[0].Selected = true;
			FormControls.Find<Button>(form, "buttonMove").PerformClick();
			// The add-column dialog is cancelled once it is open.
			Timer timer = new Timer { Interval = 100 };
			// The add-column dialog is modal, so the PerformClick below blocks until it closes;
			// this tick runs inside that dialog's message loop and presses its Cancel.
			timer.Tick += (sender, e) =>
			{
				Form addColumn = Application.OpenForms.OfType<FormAddColumn>().FirstOrDefault();
				if (addColumn != null)
				{
					timer.Stop();
					FormControls.Find<Button>(addColumn, "buttonCancel").PerformClick();
				}
			};
			timer.Start();
			FormControls.Find<Button>(form, "buttonAddColumn").PerformClick();

			// After the cancelled add, the target's first row still maps to the CSV column "mail".
			Assert.AreEqual("mail", target.Items[0].SubItems[1].Text);
			form.Dispose();
		}
	}
}
