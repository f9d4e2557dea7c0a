/*
 * Named, ordered collection of Rule objects. AddressList passes a row only when every rule
 * matches. GetEnumerator lets foreach walk the rules, and ToString returns the name for display in
 * lists.
 */
using System.Collections;

namespace MailDistributor.Data.Entity
{
	public class RuleSet
	{
        private string name = "";

        private ArrayList rules = new ArrayList();

        public void AddRule(Rule rule)
		{
			this.rules.Add(rule);
		}

		public void Clear()
		{
			this.rules.Clear();
		}

		public IEnumerator GetEnumerator()
		{
            return rules.GetEnumerator();
		}
		
		public Rule GetRuleAt(int index)
		{
            // The as-cast gives null for a non-Rule entry where the indexer would throw. Both
            // throw for an index out of range.
            return this.rules[index] as Rule;
		}

		public void Remove(Rule rule)
		{
            this.rules.Remove(rule); 
		}

		public override string ToString()
		{
            return this.Name;
		}

        public Rule this[int index] => (Rule)this.rules[index];

        public string Name
		{
		    get => this.name;
		    set => this.name = value;
		}

		public Rule[] Rules => (Rule[])this.rules.ToArray(typeof(Rule));
	}
}
