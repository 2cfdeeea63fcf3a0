/*
 * Plain name-holding classes form a nested hierarchy: IDXView holds IDXGroup lists, which hold
 * IDX2Group, then NamespaceName, then IDXName. Each constructor creates its empty child list, so a
 * new object's list is never null.
 */
using System.Collections.Generic;

namespace BRITEZA.XTrend.FS
{
    //要细化显示字段至：（数据集）-（表）-（列名）- （枚举值）；如上海/大盘指数（数据集）-lc.indexdata（表）-Spic（列名）- 000001（枚举值）；

    class BASENAME
    {
        public string name;
    }
    class IDXName : BASENAME
    { }
    class NamespaceName : BASENAME
    {
        public List<IDXName> idxes;

        public NamespaceName()
        {
            idxes = new List<IDXName>();
        }
    }

    class IDX2Group : BASENAME
    {
        public List<NamespaceName> ns;

        public IDX2Group()
        {
            ns = new List<NamespaceName>();
        }
    }

    class IDXGroup : BASENAME
    {
        public List<IDX2Group> g2s;

        public IDXGroup()
        {
            g2s = new List<IDX2Group>();
        }
    }

    class IDXView : BASENAME
    {
       public List<IDXGroup> gs;

        public IDXView()
        {
            gs = new List<IDXGroup>();
        }
    }


}
