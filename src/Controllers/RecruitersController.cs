namespace Seminario.Controllers
{
    using System.Collections.Generic;
    using System.Web.Http;
    using Seminario.Models;

    public class RecruitersController : ApiController
    {
        /// <summary>
        /// GET api/Recruiters/{id}: the recruiters holding the role with this id.
        /// </summary>
        public List<Seminario.DTO.Recruiters> Get(int id)
        {
            return Recruiters.getListDto(id);
        }
    }
}
