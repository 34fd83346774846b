/*
 * Holds one sign-up record: an integer key, a name, an email and a password.
 */
namespace Departments.Models
{
    public class SignUpTable
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
