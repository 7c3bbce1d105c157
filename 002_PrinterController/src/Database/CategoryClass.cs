/*
 * Holds a single category name as a mutable string, unvalidated.
 */
namespace Database
{
    class CategoryClass
    {
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }
}
