using System;
using System.Collections.Generic;
using System.Linq;

namespace SPM.Entities.Caching
{
    /// <summary>
    /// Keeps the lookup tables (roles, departments, programs) that rarely change,
    /// so that the drop-down lists don't ask the database on every page.
    /// </summary>
    public static class LookupCache
    {
        private static List<ROLE> roles;
        private static List<DEPARTMENT> departments;
        private static List<PROGRAM> programs;

        public static List<ROLE> GetRoles(SPMDataClassDataContext ctx)
        {
            return roles ?? (roles = ctx.ROLEs.OrderBy(r => r.ROLE_ID).ToList());
        }

        public static List<DEPARTMENT> GetDepartments(SPMDataClassDataContext ctx)
        {
            return departments ?? (departments = ctx.DEPARTMENTs.OrderBy(d => d.DEPARTMENT_NAME).ToList());
        }

        public static List<PROGRAM> GetPrograms(SPMDataClassDataContext ctx)
        {
            return programs ?? (programs = ctx.PROGRAMs.OrderBy(p => p.PROGRAM_NAME).ToList());
        }
    }
}
