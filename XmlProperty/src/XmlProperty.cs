using System;
using System.Xml;

namespace XmlProperty
{
	/// <summary>
	///	XmlProperty creates a property by xlm format.
	/// You should prepare two handle for one parameter.
	/// At first SetString/Int/Bool is used to set a pair value
	/// of section and parameter. These value is saved in the
	/// program.
	/// Second you set Read/Save by xml file and read the file
	/// to confirm the property file.
	/// </summary>
	public sealed class XmlProperty
	{
		/// <summary>
		/// The document always has a root element named property, because every lookup path starts
		/// at /property.
		/// </summary>
		private XmlDocument property = new XmlDocument();

		/// <summary>
		/// Initializing XmpProperty
		/// </summary>
		public XmlProperty()
		{
			//If a document doesn't have any elements create element
			XmlNode node = property.DocumentElement;

			// A fresh XmlDocument has no root, so one is created here; without it AddElement would
			// have no parent to append sections to.
			if(node == null)
			{
				node = property.CreateElement("property");
				property.AppendChild(node);
			}
	
		}

		/// <summary>
		/// Read a xml file
		/// </summary>
		/// <param name="fileName">xml file</param>
		public void Read(string fileName)
		{
			// Load replaces the whole in-memory document, so values set before Read and not saved
			// in the file are gone afterwards.
			property.Load(fileName);
		}

		/// <summary>
		/// Save xml file
		/// </summary>
		/// <param name="fileName">xml file</param>
		public void Write(string fileName)
		{
			// Save writes the current document, so an object with no settings still writes a file
			// holding only the empty root.
			property.Save(fileName);
		}

		/// <summary>
		/// Return boolean value corresponding to section+parameter.
		/// If there are no corresponding elements return defaultValue
		/// </summary>
		/// <param name="sectionName">section handle</param>
		/// <param name="parameterName">parameter handle</param>
		/// <param name="defaultValue"></param>
		/// <returns>returns value</returns>
		public bool GetBool(string sectionName,string parameterName,bool defaultValue)
		{
			// Section and parameter names go straight into the XPath, so they must be plain
			// element names without slashes or predicates; the first match wins.
			XmlNode element = property.SelectSingleNode("/property/"+sectionName+"/"+parameterName);
			if(element == null) return defaultValue;
			// The stored text comes from bool.ToString, giving "True" or "False", which
			// Convert.ToBoolean reads back case-insensitively; other text throws FormatException.
			return Convert.ToBoolean(element.InnerText);			
		}

		/// <summary>
		/// Return string value corresponding to section+parameter.
		/// If there are no corresponding elements return defaultValue
		/// </summary>
		/// <param name="sectionName">section handle</param>
		/// <param name="parameterName">parameter handle</param>
		/// <param name="defaultValue"></param>
		/// <returns>returns value</returns>
		public string GetString(string sectionName,string parameterName,string defaultValue)
		{
			// An element that exists but holds no text returns an empty string, not defaultValue.
			XmlNode element = property.SelectSingleNode("/property/"+sectionName+"/"+parameterName);
			if(element == null) return defaultValue;
			return element.InnerText;
		}

		/// <summary>
		/// Return int value corresponding to section+parameter.
		/// If there are no corresponding elements return defaultValue
		/// </summary>
		/// <param name="sectionName">section handle</param>
		/// <param name="parameterName">parameter handle</param>
		/// <param name="defaultValue"></param>
		/// <returns>returns value</returns>
		public int GetInt(string sectionName,string parameterName,int defaultValue)
		{
			// Text that is not a whole number in Int32 range makes Convert.ToInt32 throw instead
			// of returning defaultValue.
			XmlNode element = property.SelectSingleNode("/property/"+sectionName+"/"+parameterName);
			if(element == null) return defaultValue;
			return Convert.ToInt32(element.InnerText);
		}

		/// <summary>
		/// Storing a boolean by these handle 
		/// </summary>
		/// <param name="sectionName">section handle</param>
		/// <param name="parameterName">parameter handle</param>
		/// <param name="input">a value</param>
		public void SetBool(string sectionName,string parameterName,bool input)
		{
			AddElement(sectionName,parameterName,input);
		}

		/// <summary>
		/// Storing a string by these handle 
		/// </summary>
		/// <param name="sectionName">section handle</param>
		/// <param name="parameterName">parameter handle</param>
		/// <param name="input">a value</param>
		public void SetString(string sectionName,string parameterName,string input)
		{
			AddElement(sectionName,parameterName,input);
		}

		/// <summary>
		/// Storing a int by these handle 
		/// </summary>
		/// <param name="sectionName">section handle</param>
		/// <param name="parameterName">parameter handle</param>
		/// <param name="input">a value</param>
		public void SetInt(string sectionName,string parameterName,int input)
		{
			AddElement(sectionName,parameterName,input);
		}

		/// <summary>
		/// Insert element or update element
		/// </summary>
		/// <param name="sectionName">section handle</param>
		/// <param name="parameterName">parameter handle</param>
		/// <param name="input">a value</param>
		private void AddElement(string sectionName,string parameterName,object input)
		{
			// Parent Node ->【<property>.    </property>】
			XmlNode parentNode = property.DocumentElement;

			// if a section is found the section reference child node
			// Child Node -> <property><Section> </Section></property>
			XmlNode childNode = property.SelectSingleNode("/property/"+sectionName);
			// if a section not  found, create a new section node
			if (childNode == null) 
				childNode =property.CreateElement(sectionName);
			// Sectionを挿入
			parentNode.AppendChild(childNode);
			// if exist paramter in the section, reference and not create parameter node.
			// Create Parameter node 
			XmlNode leafNode = childNode.SelectSingleNode(parameterName);
			// An existing parameter is reused, so setting the same handle twice updates one
			// element instead of adding a duplicate.
			if (leafNode == null) 
				leafNode = property.CreateElement(parameterName);
			// set value for a parameter node.
			leafNode.InnerText = input.ToString();
			// associate parameter node to section
			childNode.AppendChild(leafNode);
		}
	}
}
