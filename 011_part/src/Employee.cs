/*
 * Holds the data for one employee in five properties. Each property is a plain get/set pair over
 * its own private field with no checks, so null strings and any values are stored as given.
 */
namespace ListView {
    // Klasa reprezentująca pracownika:
    // Własności: Imie, Nazwisko, Stanowisko, Email
    class Employee {
        private string name;
        public string Name {
            get { return name; }
            set { name = value; }
        }
        private string surname;
        public string Surname {
            get { return surname; }
            set { surname = value; }
        }
        private string position;
        public string Position {
            get { return position; }
            set { position = value; }
        }
        private string email;
        public string Email {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// Presence flag. It starts as false until set, since bool fields default to false.
        /// </summary>
        private bool isPresent;
        public bool IsPresent {
            get { return isPresent; }
            set { isPresent = value; }
        }
    }
}
