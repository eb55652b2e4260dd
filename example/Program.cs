/*
 * Edits the employee list through one MockDb and prints it through a second one. The shared list
 * means the first employee's new salary and the added employee both show, with each country name
 * looked up by id. It then fills in a help-page model description for Employee and prints it.
 */
using System;
using BatchEdit.Areas.HelpPage;
using BatchEdit.Models;

namespace BatchEdit.Example
{
    public class EmployeeDescription : ModelDescription
    {
    }

    public class Program
    {
        public static void Main()
        {
            MockDb editing = new MockDb();
            editing.Employees[0].Salary = 990000;
            editing.Employees.Add(new Employee("Rita Sen", "No. 4, Example Road, Demotown", new DateTime(1990, 6, 15), 2100000, 3));

            MockDb reading = new MockDb();
            foreach (Employee employee in reading.Employees)
            {
                // Find returns null when no id matches; the new employee's CountryId 3 is among
                // the ids 1 to 6 that every MockDb supplies.
                Country country = reading.Countries.Find(c => c.Id == employee.CountryId);
                Console.WriteLine("{0}, {1:yyyy-MM-dd}, {2}, {3}", employee.Name, employee.DateOfBirth, employee.Salary, country.Name);
            }

            ModelDescription description = new EmployeeDescription();
            description.Name = "Employee";
            description.ModelType = typeof(Employee);
            description.Documentation = "An employee with a country id.";
            Console.WriteLine("{0} ({1}): {2} [{3}]", description.Name, description.ModelType.FullName, description.Documentation, SampleDirection.Response);
        }
    }
}
