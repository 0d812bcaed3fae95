/*
 * Builds a collection of employees that starts out holding three sample entries. Because it
 * derives from ObservableCollection, each Add raises a collection-changed notification that bound
 * views can follow.
 */
using System.Collections.ObjectModel;

namespace ListView {
    // Klasa reprezentujaca dynamiczną kolekcję pracowników:
    class Employees : ObservableCollection<Employee> {
        // Konstruktor klasy. Wypełnia kolekcję danymi przykładowymi.
        public Employees() {
            var employee = new Employee {
                Name = "Jan",
                Surname = "Kowalski",
                Position = "Prezes",
                Email = "Jan.Kowalski@firma.example",
                IsPresent = true
            };
            Add(employee);

            // The local variable is reused for each new object. The earlier employee stays in the
            // collection because Add kept its reference, so reassigning the variable does not
            // replace it.
            employee = new Employee {
                Name = "Jan",
                Surname = "Nowak",
                Position = "Wiceprezes",
                Email = "Jan.Nowak@firma.example",
                IsPresent = false
            };
            Add(employee);

            employee = new Employee {
                Name = "Tomasz",
                Surname = "Tomaszewski",
                Position = "Wiceprezes",
                Email = "Tomasz.Tomaszewski@firma.example",
                IsPresent = false
            };
            Add(employee);
        }
    }
}
