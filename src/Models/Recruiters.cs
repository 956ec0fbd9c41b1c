/*
 * Entity for a recruiter, with a loader that returns every recruiter of one role as DTO copies.
 * The loader filters by role id in its own context, materializes the rows, and maps each one
 * before the context is disposed.
 */
namespace Seminario.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using Seminario.DTO;

    public class Recruiters
    {
        public static List<Seminario.DTO.Recruiters> getListDto(int idRol)
        {
            using (RecruitifyEntities context = new RecruitifyEntities())
            {
                // An unknown role id gives an empty list rather than an error.
                List<Recruiters> res = context.Recruiters.Where(x => x.Id_rol == idRol).ToList();
                List<Seminario.DTO.Recruiters> ret = new List<Seminario.DTO.Recruiters>();
                foreach (var item in res)
                {
                    ret.Add(item.ConvertToDTORecruiter());
                }
                return ret;
            }
        }

        public Seminario.DTO.Recruiters ConvertToDTORecruiter()
        {
            // Builds a one-pair mapper on each call and copies members by matching name.
            var config = new MapperConfiguration(cfg => cfg.CreateMap<Recruiters, Seminario.DTO.Recruiters>());
            IMapper mapper = config.CreateMapper();
            Seminario.DTO.Recruiters res = mapper.Map<Seminario.DTO.Recruiters>(this);
            return res;
        }

        /// <summary>
        /// New instances start with an empty interview set.
        /// </summary>
        public Recruiters()
        {
            this.Entrevistas = new HashSet<Entrevistas>();
        }

        public int Id_recruiter { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public int Id_rol { get; set; }

        public virtual ICollection<Entrevistas> Entrevistas { get; set; }
        public virtual Roles Roles { get; set; }
    }
}
