// Stand-in for the maker's framework (cyviRix.Framework.Interfaces), which cannot be had here.
// It holds only the types that src/ names; src/ calls none of their members, so they have none.
using System;

namespace cyviRix.Framework.Interfaces
{
    public interface IDBContext
    {
    }

    public interface IContext
    {
    }

    public interface IServiceTask
    {
    }

    public interface IPrmDataSetSerializer
    {
    }

    public class ActionResult
    {
    }

    /// <summary>
    /// Marks a service operation whose messages the framework serializes with its own serializer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class NetDataContractAttribute : Attribute
    {
    }
}
