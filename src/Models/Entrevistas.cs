/*
 * Entity for an interview, with two loaders that return DTO copies: one for the interviews of a
 * single search and one for every interview. Both open their own context, pull the rows with
 * ToList, and convert each row through convertToDtoEntrevista before the context is disposed. The
 * mapping copies the ids, date, notes and score by name; the DTO's object members carry a
 * different prefix and are not filled.
 */
namespace Seminario.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using Seminario.DTO;

    public class Entrevistas
    {
        public static List<Seminario.DTO.Entrevistas> getDtoEntrevistas(int idBusqueda)
        {
            using (RecruitifyEntities context = new RecruitifyEntities())
            {
                // A search with no interviews gives an empty list, and rows come back in no set
                // order because the query applies no ordering.
                List<Entrevistas> entrevistas = context.Entrevistas.Where(x => x.Id_busqueda == idBusqueda).ToList();
                List<Seminario.DTO.Entrevistas> dtoEntrevistas = new List<Seminario.DTO.Entrevistas>();
                foreach (var entrevista in entrevistas)
                {
                    dtoEntrevistas.Add(entrevista.convertToDtoEntrevista());
                }
                return dtoEntrevistas;
            }
        }

        public static List<Seminario.DTO.Entrevistas> getDtoEntrevistas()
        {
            using (RecruitifyEntities context = new RecruitifyEntities())
            {
                // Loads the whole table into memory at once.
                List<Entrevistas> entrevistas = context.Entrevistas.ToList();
                List<Seminario.DTO.Entrevistas> dtoEntrevistas = new List<Seminario.DTO.Entrevistas>();
                foreach (var entrevista in entrevistas)
                {
                    dtoEntrevistas.Add(entrevista.convertToDtoEntrevista());
                }
                return dtoEntrevistas;
            }
        }

        public Seminario.DTO.Entrevistas convertToDtoEntrevista()
        {
            // AutoMapper matches members by name, so Puntaje, Fecha, Notas and the four ids copy
            // over directly.
            var config = new MapperConfiguration(cfg => cfg.CreateMap<Entrevistas, Seminario.DTO.Entrevistas>());
            IMapper mapper = config.CreateMapper();
            Seminario.DTO.Entrevistas res = mapper.Map<Seminario.DTO.Entrevistas>(this);
            return res;
        }

        public int Id_entrevista { get; set; }
        public int Id_busqueda { get; set; }
        public int Id_candidato { get; set; }
        public int Id_evaluacion { get; set; }
        public int Id_recruiter { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Notas { get; set; }
        public double Puntaje { get; set; }

        public virtual Busquedas Busquedas { get; set; }
        public virtual Candidatos Candidatos { get; set; }
        public virtual Evaluaciones Evaluaciones { get; set; }
        public virtual Recruiters Recruiters { get; set; }
    }
}
