/*
 * Transfer shape for a search-to-skill link row, holding both ids and lists for the linked
 * searches and skills.
 */
using System.Collections.Generic;

namespace Seminario.DTO
{
    public class Busqueda_skill_mapping
    {
        public int IdMapping { get; set; }
        public int Id_busqueda { get; set; }
        public int Id_skill { get; set; }

        public List<Busquedas> _2Busquedas { get; set; }
        public List<Skills> _2Skills { get; set; }
    }
}
