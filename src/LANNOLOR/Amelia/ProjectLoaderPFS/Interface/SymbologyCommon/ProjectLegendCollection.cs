/*
 * Holds a project's ordered legends as a symbology tree node, with IList<Legend> members that
 * forward directly to one backing List<Legend>. The same list is exposed through Legends, so
 * index-based edits, enumeration and the Legends property see the same items until Legends is
 * reassigned. Node metadata and an integer Type that mirrors LayerCatogary are kept alongside, and
 * Validation checks nothing.
 */
using System;
using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using System.Collections;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;

namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.SymbologyCommon
{
    #region Legend Collection
    /// <summary>
    /// Stores the number of specified legends item and the legends.
    /// </summary>
    [Serializable]
    public class ProjectLegendCollection : IProjectSymbologyData, IList<Legend>, ILegendCollection, ISymbologyUIControlData
    {
        /// <summary>
        /// The only storage for the legends; it starts empty and is shared by Legends, the indexer
        /// and every list member.
        /// </summary>
        private List<Legend> _legends = new List<Legend>();
        #region Implementation of IList
        public int IndexOf(Legend item)
        {
            return _legends.IndexOf(item);
        }

        public void Insert(int index, Legend item)
        {
            _legends.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            _legends.RemoveAt(index);
        }
        /// <summary>
        /// The index must be in 0..Count-1, otherwise the underlying List throws
        /// ArgumentOutOfRangeException; for example, index 3 on a three-item list throws.
        /// </summary>
        public Legend this[int index]
        {
            get
            {
                return _legends[index];
            }
            set
            {
                _legends[index] = value;
            }
        }
        #endregion

        #region Implementation of ICollection

        public void Add(Legend item)
        {
            _legends.Add(item);
        }

        public void Clear()
        {
            _legends.Clear();
        }

        public bool Contains(Legend item)
        {
            return _legends.Contains(item);
        }

        public void CopyTo(Legend[] array, int arrayIndex)
        {
            _legends.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Computed from the backing list and read-only, so it always matches the number of legends
        /// held.
        /// </summary>
        public int Count
        {
            get { return _legends.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(Legend item)
        {
            return _legends.Remove(item);
        }

        public IEnumerator<Legend> GetEnumerator()
        {
            return _legends.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _legends.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Stored independently of the list; Add, Insert and RemoveAt do not update it.
        /// </summary>
        public int LegendCount
        {
            get; set;
        }

        /// <summary>
        /// Replacing this property replaces the list that every IList member forwards to; a null
        /// value makes those members throw.
        /// </summary>
        public List<Legend> Legends
        {
            get { return _legends; }
            set { _legends = value; }
        }

        /// <summary>
        /// Always succeeds with a null message, whatever the legends contain.
        /// </summary>
        public bool Validation(out string msg)
        {
            msg = null;
            return true;
        }

        #region Implementation of IProjectSymbologyData

        public string NodeKeyName
        {
            get; set;
        }

        public string NodeTitle
        {
            get; set;
        }

        public bool Visible
        {
            get; set;
        }

        private LayerCatogary _layerCatogary = LayerCatogary.Common;
        public LayerCatogary LayerCatogary
        {
            get { return _layerCatogary; }
            set { _layerCatogary = value; }
        }

        #endregion

        #region Implementation of ISymbologyUIControlData

        public bool IsList
        {
            get; set;
        }

        public int SubnodeCount
        {
            get; set;
        }

        /// <summary>
        /// Reads and writes LayerCatogary through int casts, so a new instance reports
        /// (int)LayerCatogary.Common.
        /// </summary>
        public int Type
        {
            get { return (int)LayerCatogary; }
            set { LayerCatogary = (LayerCatogary)value; }
        }

        #endregion
    }

    #endregion
}
