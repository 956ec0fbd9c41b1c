namespace Seminario.DTO
{
    /// <summary>
    /// Recruiter DTO; every same-named member, Username and Password included, is copied by
    /// mapping.
    /// </summary>
    public class Recruiters
    {
        public int Id_recruiter { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public int Id_rol { get; set; }
    }
}
