/*
 * Transfer shape for a role, its name and the recruiters who hold it.
 */
using System.Collections.Generic;

namespace Seminario.DTO
{
    public class Roles
    {
        public int Id_rol { get; set; }
        public string Nombre { get; set; }

        public List<Recruiters> _2Recruiters { get; set; }
    }
}
