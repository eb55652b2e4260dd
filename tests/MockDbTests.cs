using System;
using System.Threading;
using BatchEdit.Models;
using Xunit;

namespace BatchEdit.Tests
{
    // The employee list is static and shared, so every MockDb test stays in this class.
    public class MockDbTests : IDisposable
    {
        public void Dispose()
        {
            // Leaves the shared list to be seeded afresh by the next MockDb.
            new MockDb().Employees = null;
        }

        [Fact]
        public void EmployeeEditsPersistAcrossInstancesUntilTheListIsCleared()
        {
            MockDb editing = new MockDb();
            editing.Employees[0].Salary = 1;
            editing.Employees.RemoveAt(1);

            MockDb reading = new MockDb();
            Assert.Equal(1, reading.Employees[0].Salary);
            Assert.Equal(9, reading.Employees.Count);

            reading.Employees = null;
            MockDb seeded = new MockDb();
            Assert.Equal(10, seeded.Employees.Count);
            Assert.Equal(950000, seeded.Employees[0].Salary);
            Assert.Equal("Vikas Nair", seeded.Employees[1].Name);

            // Two requests that build the first MockDb at once each see the whole list, seeded once.
            for (int round = 0; round < 1000; round++)
            {
                seeded.Employees = null;
                Barrier start = new Barrier(2);
                int seen = 0;
                Thread other = new Thread(() => { start.SignalAndWait(); seen = new MockDb().Employees.Count; });
                other.Start();
                start.SignalAndWait();
                int mine = new MockDb().Employees.Count;
                other.Join();
                Assert.Equal(new[] { 10, 10, 10 }, new[] { seen, mine, seeded.Employees.Count });
            }
        }

        [Fact]
        public void EachInstanceGetsFreshCountriesThatResolveEveryEmployee()
        {
            MockDb editing = new MockDb();
            editing.Countries[0].Name = "Renamed";
            editing.Countries.RemoveAt(5);

            MockDb reading = new MockDb();
            Assert.Equal(6, reading.Countries.Count);
            Assert.Equal("India", reading.Countries[0].Name);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, reading.Countries.ConvertAll(c => c.Id));
            Assert.All(reading.Employees, e => Assert.Contains(reading.Countries, c => c.Id == e.CountryId));
        }
    }
}
