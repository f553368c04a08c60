// Stand-in for the old names of the Unity dependency-injection container: the module resolves
// services through Microsoft.Practices.Unity.IUnityContainer; the container is the served
// package Unity 5, whose IUnityContainer and Resolve<T>() these names hand on to.
namespace Microsoft.Practices.Unity
{
    public static partial class UnityContainerExtensions
    {
        /// <summary>Resolves the service registered for T in the Unity 5 container.</summary>
        public static T Resolve<T>(this global::Unity.IUnityContainer a_container)
        {
            return global::Unity.UnityContainerExtensions.Resolve<T>(a_container);
        }
    }
}
