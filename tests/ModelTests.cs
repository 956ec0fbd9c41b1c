/*
 * Checks that convertToDTO on a Roles entity copies Id_rol and Nombre into the DTO, with no
 * database involved.
 */
using Seminario.Models;
using Xunit;

namespace Seminario.Tests
{
    public class ModelTests
    {
        [Fact]
        public void RoleConvertsToDto()
        {
            var dto = new Roles { Id_rol = 3, Nombre = "Admin" }.convertToDTO();
            Assert.Equal(3, dto.Id_rol);
            Assert.Equal("Admin", dto.Nombre);
        }
    }
}
