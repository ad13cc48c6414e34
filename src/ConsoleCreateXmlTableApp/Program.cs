/*
 * Builds two Person records, serializes the collection to XML text in memory with XmlSerializer,
 * writes that text to c:\test.xml and prints a confirmation, all in one pass through Main.
 */
using SilverlightPhoneDatabaseTest;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;

namespace ConsoleCreateXmlTableApp
{
    class Program
    {
        static void Main(string[] args)
        {
            var people = new ObservableCollection<Person>();
            people.Add(new Person { FirstName = "John", LastName = "Doe", Salary = 2.0m,BirthDate = DateTime.Today });
            people.Add(new Person { FirstName = "Jane", LastName = "Doe", Salary = 1.0m,BirthDate=DateTime.Today.AddDays(-1) });

            var data = string.Empty;
            using (var sw = new StringWriter())
            {
                // XmlSerializer names the root element ArrayOfPerson for a collection of Person.
                var serializer = new XmlSerializer(people.GetType());
                serializer.Serialize(sw, people);
                sw.Flush();
                // A StringWriter uses UTF-16, so the XML declaration in this text reads utf-16.
                data = sw.GetStringBuilder().ToString();
                sw.Close();
            }

            // Writing with Encoding.Unicode (UTF-16) keeps the file's bytes matching that
            // declaration; an existing file is overwritten.
            File.WriteAllText(@"c:\test.xml", data, System.Text.Encoding.Unicode);
            Console.Write(@"Create c:\test.xml with two people");
      }
  }
}
