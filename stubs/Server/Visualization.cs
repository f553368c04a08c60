// Stand-in for the server client library: the visual object tree that the server hands to the
// GUI, action infos and action results.
using System.Collections.Generic;

namespace CALBEREL.Atlas.Visualization
{
    public interface IATVisualVisitor
    {
        object Visit(IATVisualObject a_node, object a_param);
    }

    public interface IATVisualActionInfo
    {
        string ActionID { get; }
        string DisplayName { get; }
    }

    public interface IATVisualObject
    {
        string ID { get; }
        string ParentID { get; }
        string Name { get; }
        string Description { get; }
        string ObjectType { get; }
        object ObjectData { get; }
        bool IsContainer();
        object Visit(IATVisualVisitor a_visitor, object a_param);
        IATVisualActionInfo GetActionInfo(string a_actionId);
    }

    public interface IATVisualResourceCollection : IEnumerable<IATVisualObject>
    {
        int Count { get; }
    }

    public interface IATVisualResourceContainer : IATVisualObject
    {
        IATVisualResourceCollection GetResources();
    }

    public static partial class ATVisualServices
    {
        /// <summary>ActionExecuted, Succeeded and Ok are names of the success, Error of the failure, that some callers use.</summary>
        public enum EnActionResult { EnActionResultOk, EnActionResultFailed, ActionExecuted = EnActionResultOk, Succeeded = EnActionResultOk, Ok = EnActionResultOk, Error = EnActionResultFailed, EnActionResultError = EnActionResultFailed }
    }

    public interface IATVisualActionResult
    {
        ATVisualServices.EnActionResult Result { get; }
        string Message { get; }
        object Param { get; }
    }

    public partial class ATVisualParamObjectMultiSelect
    {
        public ATVisualParamObjectMultiSelect(IList<IATVisualObject> a_objects)
        {
            Objects = a_objects;
        }

        public IList<IATVisualObject> Objects { get; }
    }
}
