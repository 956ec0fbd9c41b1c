/*
 * Entity for a candidate, with a loader that fetches one candidate by id and maps it to a DTO copy
 * inside a short-lived context. The mapper copies only the scalar properties; the DTO's link,
 * seniority and interview members have different names and are not filled here.
 */
namespace Seminario.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using Seminario.DTO;

    public class Candidatos
    {
        public static Seminario.DTO.Candidatos getCandidatoDTO(int idCandidato)
        {
            using (RecruitifyEntities context = new RecruitifyEntities())
            {
                // First throws InvalidOperationException if no candidate has this id.
                Candidatos candidato = context.Candidatos.Where(x => x.Id_candidato == idCandidato).First();
                return candidato.ConvertToDtoCandidato();
            }
        }
        public Seminario.DTO.Candidatos ConvertToDtoCandidato()
        {
            // Each call builds a fresh MapperConfiguration that holds just this one type pair.
            var config = new MapperConfiguration(cfg => cfg.CreateMap<Candidatos, Seminario.DTO.Candidatos>());
            IMapper mapper = config.CreateMapper();
            Seminario.DTO.Candidatos res = mapper.Map<Seminario.DTO.Candidatos>(this);
            return res;
        }

        /// <summary>
        /// Collections start empty rather than null on new instances.
        /// </summary>
        public Candidatos()
        {
            this.Candidato_skill_mapping = new HashSet<Candidato_skill_mapping>();
            this.Entrevistas = new HashSet<Entrevistas>();
        }

        public int Id_candidato { get; set; }
        public string Dni { get; set; }
        public string Nombre { get; set; }
        public string Estado { get; set; }
        public DateTime Fecha_nacimiento { get; set; }
        public int Id_seniority { get; set; }

        public virtual ICollection<Candidato_skill_mapping> Candidato_skill_mapping { get; set; }
        public virtual Seniorities Seniorities { get; set; }
        public virtual ICollection<Entrevistas> Entrevistas { get; set; }
    }
}
