/*
 * Holds a project's custom labels as a symbology tree node, with one backing List<CustomLabel>
 * behind both the ICollection<CustomLabel> members and the CustomLabels property. Every collection
 * call forwards straight to that list, so reassigning CustomLabels changes what Add, Remove, Count
 * and enumeration see afterwards. Node metadata (key, title, visibility, layer category) is kept
 * beside the list, and Type is an integer view of the same LayerCatogary value.
 */
using System.Collections;
using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;
using System;

namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.SymbologyCommon
{
    #region Label Collection
    /// <summary>
    /// Custom labels.
    /// </summary>
    [Serializable]
    public class ProjectCustomLabelCollection : IProjectSymbologyData, ICollection<CustomLabel>, ICustomLabelCollection, ISymbologyUIControlData
    {
        /// <summary>
        /// Starts empty so collection calls work on a new instance; it is the only storage, shared
        /// by CustomLabels and every ICollection member.
        /// </summary>
        private List<CustomLabel> _labels = new List<CustomLabel>();

        #region Implementation of ICustomLabelCollection

        /// <summary>
        /// A separate stored number, not computed from the list: adding or removing labels does not
        /// change it, so it can differ from Count.
        /// </summary>
        public int CustomLabelCount
        {
            get; set;
        }

        /// <summary>
        /// The setter swaps the backing list itself, so later Add or Remove calls act on the
        /// assigned list; assigning null makes those calls throw NullReferenceException.
        /// </summary>
        public List<CustomLabel> CustomLabels
        {
            get { return _labels; }
            set { _labels = value; }
        }

        #endregion
        #region Implementation of ICollection

        public void Add(CustomLabel item)
        {
            _labels.Add(item);
        }

        public void Clear()
        {
            _labels.Clear();
        }

        public bool Contains(CustomLabel item)
        {
            return _labels.Contains(item);
        }

        public void CopyTo(CustomLabel[] array, int arrayIndex)
        {
            _labels.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return _labels.Count; }
            // Assignments are discarded; Count always reports the backing list's current size.
            set { }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(CustomLabel item)
        {
            return _labels.Remove(item);
        }

        public IEnumerator<CustomLabel> GetEnumerator()
        {
            return _labels.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _labels.GetEnumerator();
        }

        #endregion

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
        /// An integer view of LayerCatogary through enum casts. A new instance returns
        /// (int)LayerCatogary.Common, and any int written is cast back without a range check, so an
        /// undefined value is stored as is.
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
