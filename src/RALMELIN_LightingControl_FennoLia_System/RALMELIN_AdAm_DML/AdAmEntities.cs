/*
 * Declares an Entity Framework context with no entity sets or configuration of its own.
 */
using System.Data.Entity;

namespace RALMELIN_AdAm_DML
{
    /// <summary>
    /// With no constructor, the base constructor finds the connection by convention from this
    /// type's name.
    /// </summary>
    public class AdAmEntities : DbContext
    {
    }
}
