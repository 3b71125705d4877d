/*
 * Flat tree node linked to its parent through Parent. SelectTerminalChangeFileData sets
 * ImageIndexFileId to 0 for the root and departments and to 1 for terminals.
 */
namespace GalvaTec.Core.Core.View.ChangeFile
{
    public class TreeInfo
    {
        public string Id { get; set; }

        public string Parent { get; set; }

        public string Name { get; set; }

        public string DeptName { get; set;}

        public int ImageIndexFileId { get; set; }
    }

}
