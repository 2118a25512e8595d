/*
 * Contract whose GetList fills or replaces the caller's entity list through its ref parameter.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace ApplicationServer.Interfaces
{
    public interface IAddInFind
    {
        void GetList(ref IEntityObjectList selectedList, ListAddIn addIn, ObjectContext objectContext, FetchSpecification fs, params object[] parms);
    }
}
