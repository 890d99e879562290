/*
 * Defines the two tree kinds passed to get_SubFeatures; implicit values give ksOperTree 0 and
 * ksMultiTree 1.
 */
namespace Kompas6Constants
{
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("75C9F5D0-B5B8-4526-8681-9903C567D2ED", "Kompas6Constants.ksTreeTypeEnum")]
    [global::System.Runtime.InteropServices.GuidAttribute("71250E67-3E9B-4D17-907F-7AC88D761108")]
    public enum ksTreeTypeEnum
    {
        ksOperTree,
        ksMultiTree
    }
}
