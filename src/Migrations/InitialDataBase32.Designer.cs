using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    /// <summary>
    /// Represents the design of the initial database migration.
    /// </summary>
    /// <remarks>
    /// This class represents the design of the initial database migration. It inherits from the <see cref="Migration"/> class.
    /// </remarks>
    public partial class InitialDataBase32
    {

        public InitialDataBase32()
        {
        }

    }

}
