/*
 * Runs the console app's entry point in-process, then deserializes the XML file it wrote and
 * checks both people's names, salaries and birth dates.
 */
using SilverlightPhoneDatabaseTest;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Xunit;

namespace ConsoleCreateXmlTableApp.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainWritesTwoPeopleThatXmlSerializerReadsBackFromTheFile()
        {
            var output = new StringWriter();
            // Capturing console output lets the message be compared exactly, with no trailing
            // newline.
            Console.SetOut(output);
            // Main is static, so the target is null; it gets an empty argument array.
            Assembly.Load("ConsoleCreateXmlTableApp").EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Equal(@"Create c:\test.xml with two people", output.ToString());

            ObservableCollection<Person> people;
            using (var stream = File.OpenRead(@"c:\test.xml"))
                people = (ObservableCollection<Person>)new XmlSerializer(typeof(ObservableCollection<Person>)).Deserialize(stream);

            Assert.Equal(2, people.Count);
            Assert.Equal(new[] { "John Doe", "Jane Doe" }, new[] { people[0].FirstName + " " + people[0].LastName, people[1].FirstName + " " + people[1].LastName });
            Assert.Equal(new[] { 2.0m, 1.0m }, new[] { people[0].Salary, people[1].Salary });
            // Birth dates are expected as today and yesterday, computed when the test runs.
            Assert.Equal(new DateTime?[] { DateTime.Today, DateTime.Today.AddDays(-1) }, new[] { people[0].BirthDate, people[1].BirthDate });
        }
    }
}
