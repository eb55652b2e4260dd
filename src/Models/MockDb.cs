/*
 * Holds in-memory sample data: an employee list kept in a static field and seeded once, and a
 * country list that belongs to each instance. The constructor calls GetEmployee and then
 * GetCountry, so every MockDb shares one employee list but gets its own fresh country list.
 */
using System;
using System.Collections.Generic;

namespace BatchEdit.Models
{
    public class MockDb
    {
        /// <summary>
        /// Static, so it is shared by every MockDb instance, and it stays null until the first
        /// GetEmployee call seeds it.
        /// </summary>
        private static List<Employee> _Employees = null;
        private static readonly object _EmployeesLock = new object();
        /// <summary>
        /// Instance field, so each MockDb holds a separate country list.
        /// </summary>
        private List<Country> _Countries;

        public List<Employee> Employees
        {
            get
            {
                return (MockDb._Employees);
            }
            // Assigning writes the static field, replacing the list for every instance and for
            // later GetEmployee calls; assigning null makes the next GetEmployee call seed a new
            // list.
            set
            {
                MockDb._Employees = value;
            }
        }

        public List<Country> Countries
        {
            get => _Countries;
            set => _Countries = value;
        }

        public MockDb()
        {
            // After the first construction this assigns back the list that already exists, so
            // edits made through any instance survive.
            this.Employees = MockDb.GetEmployee();
            this.Countries = MockDb.GetCountry();
        }

        public static List<Employee> GetEmployee()
        {
            lock (MockDb._EmployeesLock)
            {
                // The list is seeded only on the first call, under a lock so that concurrent first calls
                // seed it once. Later calls return the same list with any changes made to it.
                if (MockDb._Employees != null)
                {
                    return (MockDb._Employees);
                }
                MockDb._Employees =

                new List<Employee>();
                _Employees.Add(new Employee("Anil Verma", "House No. 12, Sample Street, Exampleton", new DateTime(1986, 12, 04), 950000, 4));
                _Employees.Add(new Employee("Vikas Nair", "No. 7, Demo Road, Testville", new DateTime(1991, 1, 8), 3800000, 2));
                _Employees.Add(new Employee("Sunil Das", "Flat No. 101, Placeholder Tower, Mockpur", new DateTime(1986, 5, 2), 7400900, 1));
                _Employees.Add(new Employee("John Miller", "Oak Villa, Fictional Lane, Sampleburg", new DateTime(1986, 03, 20), 10289000, 5));
                _Employees.Add(new Employee("Farid Qureshi", "3rd Floor, Example Plaza, Demotown", new DateTime(1986, 08, 16), 600000, 2));
                _Employees.Add(new Employee("Mark Thomas", "2nd Phase, Sample Colony, Testland", new DateTime(1970, 07, 28), 1800000, 6));
                _Employees.Add(new Employee("Neha Gupta", "5th Cross, 2nd Main, Mock Nagar, Exampleton", new DateTime(1980, 07, 28), 1800000, 2));
                _Employees.Add(new Employee("Pooja Rao", "2nd Phase, Sample Colony, Testland", new DateTime(1974, 4, 3), 1800000, 3));
                _Employees.Add(new Employee("Kavita Iyer", "Lotus House, Demo Nagar, Testville", new DateTime(1983, 2, 19), 1800000, 1));
                _Employees.Add(new Employee("Amit Saxena", "No. 9, Placeholder Colony, Mockpur", new DateTime(1981, 8, 3), 1800000, 4));

                return (MockDb._Employees);
            }
        }

        /// <summary>
        /// Builds a new six-entry list with ids 1 to 6 on each call, so changes to one instance's
        /// Countries do not reach other instances.
        /// </summary>
        public static List<Country> GetCountry()
        {
            return new List<Country>() {
                new Country(1, "India"),
                new Country(2, "USA"),
                new Country(3, "United Kingdom"),
                new Country(4, "China"),
                new Country(5, "Russia"),
                new Country(6, "Middle East")
            };
        }
    }
}
