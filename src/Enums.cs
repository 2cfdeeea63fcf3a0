/*
 * Declares three enumerations with explicit values; SystemIndexManage stores a nodetype value plus
 * one as a TreeNode Tag, so GROUP nodes carry 1 and IorS nodes 4.
 */
namespace BRITEZA.XTrend.FS
{
    public enum Rcheck
    {
        check_logic = 0,
        check_trade = 1,
        check1 = 2,
        check2 = 3,
        check3 = 4,
        check4 = 5,
        check5 = 6,
        check6 = 7,
        check7 = 8,
        check8 = 9,
        check9 = 10,
        check10 = 11,
        check_null = 12
    }

    public enum nodetype
    {
        GROUP = 0,
        group = 1,
        Namespace = 2,
        IorS = 3
    }

    public enum slnState
    {
        canRead = 0,
        canEdit = 1,
        canNew = 2
    }
}
