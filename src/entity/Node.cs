/*
 * Plain tree-node record: its own id, its parent's id, a display name and a code.
 */
namespace mirarix.entity
{
    /// <summary>
    /// 树节点（地区或灾种）
    /// </summary>
    public class Node
    {
        public int KeyId { get; set; }

        public int ParentId { get; set; }

        public string NodeName { get; set; }

        public string NodeCode { get; set; }
    }
}
