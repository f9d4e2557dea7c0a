using System;
using NUnit.Framework;

namespace XmlProperty.Test
{
	/// <summary>
	/// TestFixture of XmlProperty.
	/// </summary>
	[TestFixture]
	public class XmlPropertyTest
	{
		private XmlProperty property;

		public XmlPropertyTest()
		{
		}

		/// <summary>
		///  The one and only test method. Create 3 value, read and save it.
		/// </summary>
		[Test]
		public void Test()
		{
			bool flag =true;
			// Each run starts from a new object, so only the values set below are in the document
			// before Write.
			property = new XmlProperty();
			//Creating xml file on memory
			property.SetString("test1","string1","string1");
			property.SetInt("test2","int1",2);
			property.SetBool("test3","bool1",true);
			//Save xml file and read
			property.Write("TestProperty.xml");
			// Reading the file just written replaces the in-memory document, so the asserts below
			// check the saved and reloaded values.
			property.Read("TestProperty.xml");
			//Right answer with a one-dimensional reference TEST1
			Assertion.Assert(property.GetString("test1","string1","string2") == "string1");
			Assertion.Assert(property.GetInt("test2","int1",1) == 2);
			Assertion.Assert(property.GetBool("test3","bool1",false) == flag );
			//Not found and return a default value
			Assertion.Assert(property.GetString("test1","dummy","dummy") == "dummy");
			// The default is returned only because intDummy was never set; a stored value would
			// win over it.
			Assertion.Assert(property.GetInt("test2","intDummy",2) == 2);
			Assertion.Assert(property.GetBool("test3","boolDummy",true) == flag);
			//Saving a converted value with the same handle twice
			property.SetString("test1","string1","string1updated");
			Assertion.Assert(property.GetString("test1","string1","") == "string1updated");
			property.SetString("test1","stringTwice","twice");
			Assertion.Assert(property.GetString("test1","stringTwice","") == "twice");
			// The second identical read checks that a lookup leaves the stored value unchanged.
			Assertion.Assert(property.GetString("test1","stringTwice","") == "twice");
		}

		[Test]
		public void TestEmptySave()
		{
			property = new XmlProperty();
			try
			{property.Write("TestPropertyEmpty.xml");}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
				// Any exception from saving an empty document fails the test; the message is
				// printed first for diagnosis.
				Assertion.Assert(false);
			}
		}

		[Test]
		public void TestFileNotFound()
		{
			property = new XmlProperty();
			bool exceptionFlag = false;
			try
			{
				// This name is expected not to exist, so Load throws and the catch records it.
				property.Read("XXXXX.xml");
			}
			catch(Exception e)
			{
				Console.WriteLine(e.Message);
				exceptionFlag = true;
			}

			// After the failed Read the object still answers lookups, returning the default for a
			// missing parameter.
			string result = property.GetString("test1","XXX","string");
			Assertion.Assert(result == "string");
			Assertion.Assert(exceptionFlag);

		}
	}
}
