/*
 * Holds a country's id and name; employees point to it through CountryId.
 */
namespace BatchEdit.Models
{
    public class Country
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public Country(int id, string name)
        {
            this.Id = id;
            this.Name = name;
        }
    }
}
