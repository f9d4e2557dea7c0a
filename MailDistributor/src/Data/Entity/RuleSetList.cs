/*
 * Keeps rule sets in order and stores them as XML with nested ruleSet, ruleSetName, rule, itemName
 * and matchedText elements. Read rebuilds the list from that file, and Write emits the same
 * structure. ComparisonOperator is not saved, so reloaded rules get the default "==". Lookup by
 * name returns the first set with that name, so later sets sharing it can't be reached through the
 * indexer.
 */
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;

namespace MailDistributor.Data.Entity
{
	public class RuleSetList
	{
		private ArrayList ruleSetList = new ArrayList();

		public RuleSetList()
		{
		}

		public void AddRuleSet(RuleSet ruleSet)
		{
			ruleSetList.Add(ruleSet);
		}

		public void Clear()
		{
			ruleSetList.Clear();
		}

		/// <summary>
		/// Returns null when no set has that name, and AddressList treats that as no filter.
		/// </summary>
		public RuleSet this [string ruleSetName]
		{
			get
			{
				foreach (RuleSet ruleSet in ruleSetList)
				{
					if (ruleSet.Name == ruleSetName)
					{
						return ruleSet;
					}
				}

				return null;
			}
		}
		
		public void Read(string fileName)
		{
			XmlTextReader reader = null;
			// A missing file leaves the list unchanged. AddressList clears it first, so there it
			// ends up empty.
			if (File.Exists(fileName))
			{
				try
				{
					reader =
						new XmlTextReader(new FileStream(fileName, FileMode.Open));
					reader.XmlResolver = null;
                    RuleSet ruleSet = null;
                    Rule rule = null;
                    // Clearing comes after the file opens, so if opening throws, the existing sets
                    // remain.
                    ruleSetList.Clear();
					while (reader .Read())
					{
						if (reader .NodeType == XmlNodeType.Element)
						{
							// Elements are linked by order, not nesting: names and rules attach to
							// the latest ruleSet, fields to the latest rule. A rule or field
							// before its parent hits a null reference and throws out of Read.
							if (reader.LocalName=="ruleSet")
							{
                                ruleSet = new RuleSet();
								ruleSetList.Add(ruleSet);
							}
							else if (reader.LocalName=="ruleSetName")
							{
                                ruleSet.Name = reader.ReadString();
							}
							else if (reader.LocalName=="rule")
							{
								rule = new Rule();
								ruleSet.AddRule(rule);
							}
							else if (reader.LocalName=="itemName")
							{
								rule.ItemName = reader.ReadString();
							}
							else if (reader.LocalName=="matchedText")
							{
								rule.MatchedText = reader.ReadString();
							}
						}
					}
				}
				finally
				{
					if (reader != null)
						reader.Close();
				}
			}
		}

		public void Remove(RuleSet ruleSet)
		{
			ruleSetList.Remove(ruleSet);
		}

		public RuleSet[] ToRuleSetArray()
		{
			return (RuleSet[])ruleSetList.ToArray(typeof(RuleSet));
		}

		public void Write(string fileName)
		{
			XmlTextWriter writer=null;
			try
			{
				// FileMode.Create overwrites any existing file. With no catch, errors reach the
				// caller after the writer is closed.
				writer =
					new XmlTextWriter(
					new FileStream(fileName, FileMode.Create), Encoding.UTF8);
				writer.Formatting = Formatting.Indented;
				writer.WriteStartDocument(true);

				writer.WriteStartElement("ruleSetList");
				foreach (RuleSet ruleSet in ruleSetList)
				{
					writer.WriteStartElement("ruleSet");
					writer.WriteElementString("ruleSetName", ruleSet.Name);
					foreach (Rule rule in ruleSet.Rules)
					{
						writer.WriteStartElement("rule");
						writer.WriteElementString("itemName", rule.ItemName);
						writer.WriteElementString("matchedText", rule.MatchedText);
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

				writer.WriteEndDocument();
				writer.Flush();
			}
			finally
			{
				if (writer != null)
					writer.Close();
			}
		}
	}
}
