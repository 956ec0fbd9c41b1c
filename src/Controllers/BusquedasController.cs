namespace Seminario.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using Seminario.Models;

    public class BusquedasController : ApiController
    {
        /// <summary>
        /// GET api/Busquedas/{id}: the opening with its required skills; an unknown id is an error.
        /// </summary>
        public Seminario.DTO.Busquedas Get(int id)
        {
            Seminario.DTO.Busquedas busqueda = Busquedas.getDtoBusqueda(id);
            busqueda._skills = SkillsOf(id);
            return busqueda;
        }

        /// <summary>
        /// The skills that the opening's skill links name.
        /// </summary>
        internal static List<Seminario.DTO.Skills> SkillsOf(int idBusqueda)
        {
            return Skills.getListDto(Busqueda_skill_mapping.getListDto(idBusqueda).Select(x => x.Id_skill));
        }
    }
}
