namespace PrinoMex
{
    /// <summary>Password hashes (BCrypt) for the users of the modules' databases.</summary>
    public static class Hashing
    {
        public static string HashPassword(string password)
        {
            return BCrypt.Net.BCrypt.HashPassword(password);
        }

        public static bool ValidatePassword(string password, string hash)
        {
            return BCrypt.Net.BCrypt.Verify(password, hash);
        }
    }
}
