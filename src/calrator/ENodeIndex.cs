namespace calrator
{
    public enum ENodeIndex
    {
        e_NodeIndexFirst = 0,
        e_NodeIndex1,
        e_NodeIndex2,
        e_NodeIndex3,
        e_NodeIndex4,
        e_NodeIndex5,
        e_NodeIndex6,
        e_NodeIndex7,
        e_NodeIndex8,
        e_NodeIndex9,
        /// <summary>
        /// The values jump from 9 to 9999, so 10 to 9998 have no name.
        /// </summary>
        e_NodeIndexLast = 9999
    };
}
