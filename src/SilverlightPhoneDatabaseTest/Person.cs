/*
 * Holds one person's name, birth date and salary as four read-write properties over private
 * fields, in the public shape that XmlSerializer reads and writes.
 */
using System;

namespace SilverlightPhoneDatabaseTest
{
    public class Person
    {
        string _firstName;
        string _lastName;
        /// <summary>
        /// Nullable, so a birth date can be absent; it starts as null, while _salary starts at 0.
        /// </summary>
        DateTime? _birthDate;
        decimal _salary;
        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }

        public Decimal Salary
        {
            get { return _salary; }
            set { _salary = value; }
        }
    }
}
