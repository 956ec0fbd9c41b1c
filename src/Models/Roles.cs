/*
 * Entity for a role and the recruiters who hold it; convertToDTO copies only the id and name by
 * matching name, so the DTO's recruiter list is left unfilled.
 */
using AutoMapper;
using Seminario.DTO;
using System.Collections.Generic;

namespace Seminario.Models
{
    public class Roles
    {
        public Seminario.DTO.Roles convertToDTO()
        {
            var config = new MapperConfiguration(cfg => cfg.CreateMap<Roles, Seminario.DTO.Roles>());
            IMapper mapper = config.CreateMapper();
            Seminario.DTO.Roles res = mapper.Map<Seminario.DTO.Roles>(this);
            return res;
        }

        /// <summary>
        /// New instances start with an empty recruiter set.
        /// </summary>
        public Roles()
        {
            this.Recruiters = new HashSet<Recruiters>();
        }

        public int Id_rol { get; set; }
        public string Nombre { get; set; }

        public virtual ICollection<Recruiters> Recruiters { get; set; }
    }
}
