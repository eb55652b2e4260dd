/*
 * Holds one employee's details, with CountryId matching a Country's Id instead of holding the
 * country.
 */
using System;

namespace BatchEdit.Models
{
    public class Employee
    {
        public string Name { get; set; }

        public string Address { get; set; }

        public DateTime DateOfBirth { get; set; }

        public int Salary { get; set; }

        public int CountryId { get; set; }

        /// <summary>
        /// Stores each argument as given, without checks.
        /// </summary>
        public Employee(string name, string address, DateTime dateOfBirth, int salary, int countryId)
        {
            this.Name = name;
            this.Address = address;
            this.DateOfBirth = dateOfBirth;
            this.Salary = salary;
            this.CountryId = countryId;
        }
    }
}
