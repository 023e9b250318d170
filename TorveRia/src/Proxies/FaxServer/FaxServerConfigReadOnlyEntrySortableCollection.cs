/*
 * Keeps a sortable, bindable copy of the entries held by a
 * FaxServerConfigReadOnlyPrimaryCollection and lets data-binding consumers reorder it by any of
 * the entry's attributes. The internal constructor and FillFromPrimaryCollection copy the primary
 * collection's entries in index order. IBindingList.ApplySort records a PropertyDescriptor and a
 * direction, maps the descriptor's name to a SortableAttributes value, sorts with the matching
 * nested comparer and reverses for descending, then raises a Reset ListChanged event. RemoveSort
 * clears the descriptor, which makes the list rebuild itself from the primary collection in that
 * collection's order. Each comparer places entries whose attribute is flagged null ahead of
 * entries that hold a value.
 */
namespace TorveRia.Proxies.FaxServer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Storage, indexing, Add, Clear, Sort and Reverse come from
    /// List&lt;FaxServerConfigReadOnlyEntry&gt;, which already supplies the non-generic IList,
    /// ICollection and IEnumerable members; this class adds the IBindingList members on top.
    /// </summary>
    public class FaxServerConfigReadOnlyEntrySortableCollection : List<FaxServerConfigReadOnlyEntry>, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Comparer class for sorting attribute 
        /// </summary>
        public enum SortableAttributes
        {
            /// <summary>
            /// Each member name must equal an entry property name exactly, because the private
            /// ApplySort finds the attribute by comparing PropertyDescriptor.Name with the member's
            /// ToString(); renaming a member silently disables sorting on that column.
            /// </summary>
            ServerID,
            TenantID,
            Bps,
            FaxHeader,
            DBLevel,
            CoverFontFace,
            CoverFontSize,
            CoverFontItalic,
            CoverFontUnderline,
            CoverFontWeight,
            CoverMarginTop,
            CoverMarginBottom,
            CoverMarginLeft,
            CoverMarginRight,
            CoverPageFile,
            CoverGraphicHeader,
            CoverGraphicFooter,
            DefaultTextFontFace,
            DefaultTextFontSize,
            DefaultTextFontItalic,
            DefaultTextFontUnderline,
            DefaultTextFontWeight,
            DefaultTextMarginTop,
            DefaultTextMarginBottom,
            DefaultTextMarginLeft,
            DefaultTextMarginRight,
            FaxHeaderFontFace,
            FaxHeaderFontSize,
            FaxHeaderFontItalic,
            FaxHeaderFontUnderline,
            FaxHeaderFontWeight,
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class ServerIDComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Reads the null flags before ServerID, so the value is read only when both entries
            /// report one. Example: x without a ServerID and y with one gives -1, so x sorts first;
            /// two missing values give 0, leaving their relative order to List.Sort, which is not
            /// stable. The entries themselves must be non-null, since both flags are read without a
            /// check.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsServerIDNull && y.IsServerIDNull)){ return (0);}
               if ((x.IsServerIDNull)){ return (-1);}
               if ((y.IsServerIDNull)){ return (1);}

               return (x.ServerID.CompareTo(y.ServerID));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class TenantIDComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen by Sort for SortableAttributes.TenantID; once neither flag is set, the order
            /// is whatever TenantID's own CompareTo returns.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsTenantIDNull && y.IsTenantIDNull)){ return (0);}
               if ((x.IsTenantIDNull)){ return (-1);}
               if ((y.IsTenantIDNull)){ return (1);}

               return (x.TenantID.CompareTo(y.TenantID));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class BpsComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.Bps; two entries with no Bps compare equal, and one
            /// with no Bps precedes any entry that has one.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsBpsNull && y.IsBpsNull)){ return (0);}
               if ((x.IsBpsNull)){ return (-1);}
               if ((y.IsBpsNull)){ return (1);}

               return (x.Bps.CompareTo(y.Bps));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class FaxHeaderComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.FaxHeader; after the flag checks, the result comes
            /// from FaxHeader's CompareTo on x against y.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsFaxHeaderNull && y.IsFaxHeaderNull)){ return (0);}
               if ((x.IsFaxHeaderNull)){ return (-1);}
               if ((y.IsFaxHeaderNull)){ return (1);}

               return (x.FaxHeader.CompareTo(y.FaxHeader));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class DBLevelComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.DBLevel; a missing level on x alone gives -1 and on y
            /// alone gives 1.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsDBLevelNull && y.IsDBLevelNull)){ return (0);}
               if ((x.IsDBLevelNull)){ return (-1);}
               if ((y.IsDBLevelNull)){ return (1);}

               return (x.DBLevel.CompareTo(y.DBLevel));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverFontFaceComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverFontFace; the null flags are tested before the
            /// value is read, so entries without a face never reach CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverFontFaceNull && y.IsCoverFontFaceNull)){ return (0);}
               if ((x.IsCoverFontFaceNull)){ return (-1);}
               if ((y.IsCoverFontFaceNull)){ return (1);}

               return (x.CoverFontFace.CompareTo(y.CoverFontFace));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverFontSizeComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverFontSize; once both sizes are present, the result
            /// follows the size type's CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverFontSizeNull && y.IsCoverFontSizeNull)){ return (0);}
               if ((x.IsCoverFontSizeNull)){ return (-1);}
               if ((y.IsCoverFontSizeNull)){ return (1);}

               return (x.CoverFontSize.CompareTo(y.CoverFontSize));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverFontItalicComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverFontItalic; entries with no italic setting group
            /// together at the front of an ascending sort.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverFontItalicNull && y.IsCoverFontItalicNull)){ return (0);}
               if ((x.IsCoverFontItalicNull)){ return (-1);}
               if ((y.IsCoverFontItalicNull)){ return (1);}

               return (x.CoverFontItalic.CompareTo(y.CoverFontItalic));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverFontUnderlineComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverFontUnderline; same null-first ordering, then the
            /// value's CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverFontUnderlineNull && y.IsCoverFontUnderlineNull)){ return (0);}
               if ((x.IsCoverFontUnderlineNull)){ return (-1);}
               if ((y.IsCoverFontUnderlineNull)){ return (1);}

               return (x.CoverFontUnderline.CompareTo(y.CoverFontUnderline));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverFontWeightComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverFontWeight; a missing weight on both sides yields
            /// 0 without reading either value.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverFontWeightNull && y.IsCoverFontWeightNull)){ return (0);}
               if ((x.IsCoverFontWeightNull)){ return (-1);}
               if ((y.IsCoverFontWeightNull)){ return (1);}

               return (x.CoverFontWeight.CompareTo(y.CoverFontWeight));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverMarginTopComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverMarginTop; entries lacking the margin come before
            /// all entries that have one.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverMarginTopNull && y.IsCoverMarginTopNull)){ return (0);}
               if ((x.IsCoverMarginTopNull)){ return (-1);}
               if ((y.IsCoverMarginTopNull)){ return (1);}

               return (x.CoverMarginTop.CompareTo(y.CoverMarginTop));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverMarginBottomComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverMarginBottom; null flags decide first, the margin
            /// values only when both exist.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverMarginBottomNull && y.IsCoverMarginBottomNull)){ return (0);}
               if ((x.IsCoverMarginBottomNull)){ return (-1);}
               if ((y.IsCoverMarginBottomNull)){ return (1);}

               return (x.CoverMarginBottom.CompareTo(y.CoverMarginBottom));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverMarginLeftComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverMarginLeft; same three-step flag test followed by
            /// CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverMarginLeftNull && y.IsCoverMarginLeftNull)){ return (0);}
               if ((x.IsCoverMarginLeftNull)){ return (-1);}
               if ((y.IsCoverMarginLeftNull)){ return (1);}

               return (x.CoverMarginLeft.CompareTo(y.CoverMarginLeft));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverMarginRightComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverMarginRight; same three-step flag test followed
            /// by CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverMarginRightNull && y.IsCoverMarginRightNull)){ return (0);}
               if ((x.IsCoverMarginRightNull)){ return (-1);}
               if ((y.IsCoverMarginRightNull)){ return (1);}

               return (x.CoverMarginRight.CompareTo(y.CoverMarginRight));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverPageFileComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverPageFile; entries with no file flagged come
            /// first, the others are ordered by CoverPageFile's CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverPageFileNull && y.IsCoverPageFileNull)){ return (0);}
               if ((x.IsCoverPageFileNull)){ return (-1);}
               if ((y.IsCoverPageFileNull)){ return (1);}

               return (x.CoverPageFile.CompareTo(y.CoverPageFile));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverGraphicHeaderComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverGraphicHeader; null-first, then the value's own
            /// comparison.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverGraphicHeaderNull && y.IsCoverGraphicHeaderNull)){ return (0);}
               if ((x.IsCoverGraphicHeaderNull)){ return (-1);}
               if ((y.IsCoverGraphicHeaderNull)){ return (1);}

               return (x.CoverGraphicHeader.CompareTo(y.CoverGraphicHeader));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class CoverGraphicFooterComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.CoverGraphicFooter; null-first, then the value's own
            /// comparison.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsCoverGraphicFooterNull && y.IsCoverGraphicFooterNull)){ return (0);}
               if ((x.IsCoverGraphicFooterNull)){ return (-1);}
               if ((y.IsCoverGraphicFooterNull)){ return (1);}

               return (x.CoverGraphicFooter.CompareTo(y.CoverGraphicFooter));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class DefaultTextFontFaceComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.DefaultTextFontFace; the flags are checked before the
            /// face is read.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsDefaultTextFontFaceNull && y.IsDefaultTextFontFaceNull)){ return (0);}
               if ((x.IsDefaultTextFontFaceNull)){ return (-1);}
               if ((y.IsDefaultTextFontFaceNull)){ return (1);}

               return (x.DefaultTextFontFace.CompareTo(y.DefaultTextFontFace));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class DefaultTextFontSizeComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.DefaultTextFontSize; two missing sizes compare equal.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsDefaultTextFontSizeNull && y.IsDefaultTextFontSizeNull)){ return (0);}
               if ((x.IsDefaultTextFontSizeNull)){ return (-1);}
               if ((y.IsDefaultTextFontSizeNull)){ return (1);}

               return (x.DefaultTextFontSize.CompareTo(y.DefaultTextFontSize));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class DefaultTextFontItalicComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.DefaultTextFontItalic; a missing value sorts below any
            /// present value.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsDefaultTextFontItalicNull && y.IsDefaultTextFontItalicNull)){ return (0);}
               if ((x.IsDefaultTextFontItalicNull)){ return (-1);}
               if ((y.IsDefaultTextFontItalicNull)){ return (1);}

               return (x.DefaultTextFontItalic.CompareTo(y.DefaultTextFontItalic));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class DefaultTextFontUnderlineComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.DefaultTextFontUnderline; null-first, then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsDefaultTextFontUnderlineNull && y.IsDefaultTextFontUnderlineNull)){ return (0);}
               if ((x.IsDefaultTextFontUnderlineNull)){ return (-1);}
               if ((y.IsDefaultTextFontUnderlineNull)){ return (1);}

               return (x.DefaultTextFontUnderline.CompareTo(y.DefaultTextFontUnderline));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class DefaultTextFontWeightComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.DefaultTextFontWeight; null-first, then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsDefaultTextFontWeightNull && y.IsDefaultTextFontWeightNull)){ return (0);}
               if ((x.IsDefaultTextFontWeightNull)){ return (-1);}
               if ((y.IsDefaultTextFontWeightNull)){ return (1);}

               return (x.DefaultTextFontWeight.CompareTo(y.DefaultTextFontWeight));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class DefaultTextMarginTopComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.DefaultTextMarginTop; null-first, then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsDefaultTextMarginTopNull && y.IsDefaultTextMarginTopNull)){ return (0);}
               if ((x.IsDefaultTextMarginTopNull)){ return (-1);}
               if ((y.IsDefaultTextMarginTopNull)){ return (1);}

               return (x.DefaultTextMarginTop.CompareTo(y.DefaultTextMarginTop));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class DefaultTextMarginBottomComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.DefaultTextMarginBottom; null-first, then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsDefaultTextMarginBottomNull && y.IsDefaultTextMarginBottomNull)){ return (0);}
               if ((x.IsDefaultTextMarginBottomNull)){ return (-1);}
               if ((y.IsDefaultTextMarginBottomNull)){ return (1);}

               return (x.DefaultTextMarginBottom.CompareTo(y.DefaultTextMarginBottom));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class DefaultTextMarginLeftComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.DefaultTextMarginLeft; null-first, then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsDefaultTextMarginLeftNull && y.IsDefaultTextMarginLeftNull)){ return (0);}
               if ((x.IsDefaultTextMarginLeftNull)){ return (-1);}
               if ((y.IsDefaultTextMarginLeftNull)){ return (1);}

               return (x.DefaultTextMarginLeft.CompareTo(y.DefaultTextMarginLeft));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class DefaultTextMarginRightComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.DefaultTextMarginRight; null-first, then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsDefaultTextMarginRightNull && y.IsDefaultTextMarginRightNull)){ return (0);}
               if ((x.IsDefaultTextMarginRightNull)){ return (-1);}
               if ((y.IsDefaultTextMarginRightNull)){ return (1);}

               return (x.DefaultTextMarginRight.CompareTo(y.DefaultTextMarginRight));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class FaxHeaderFontFaceComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.FaxHeaderFontFace; null-first, then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsFaxHeaderFontFaceNull && y.IsFaxHeaderFontFaceNull)){ return (0);}
               if ((x.IsFaxHeaderFontFaceNull)){ return (-1);}
               if ((y.IsFaxHeaderFontFaceNull)){ return (1);}

               return (x.FaxHeaderFontFace.CompareTo(y.FaxHeaderFontFace));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class FaxHeaderFontSizeComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.FaxHeaderFontSize; null-first, then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsFaxHeaderFontSizeNull && y.IsFaxHeaderFontSizeNull)){ return (0);}
               if ((x.IsFaxHeaderFontSizeNull)){ return (-1);}
               if ((y.IsFaxHeaderFontSizeNull)){ return (1);}

               return (x.FaxHeaderFontSize.CompareTo(y.FaxHeaderFontSize));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class FaxHeaderFontItalicComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.FaxHeaderFontItalic; null-first, then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsFaxHeaderFontItalicNull && y.IsFaxHeaderFontItalicNull)){ return (0);}
               if ((x.IsFaxHeaderFontItalicNull)){ return (-1);}
               if ((y.IsFaxHeaderFontItalicNull)){ return (1);}

               return (x.FaxHeaderFontItalic.CompareTo(y.FaxHeaderFontItalic));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class FaxHeaderFontUnderlineComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.FaxHeaderFontUnderline; null-first, then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsFaxHeaderFontUnderlineNull && y.IsFaxHeaderFontUnderlineNull)){ return (0);}
               if ((x.IsFaxHeaderFontUnderlineNull)){ return (-1);}
               if ((y.IsFaxHeaderFontUnderlineNull)){ return (1);}

               return (x.FaxHeaderFontUnderline.CompareTo(y.FaxHeaderFontUnderline));
            }
        }

        /// <summary>
        /// ComparerClass for sorting by attribute
        /// missing attribute is considered to be the least value
        /// </summary>
        public class FaxHeaderFontWeightComparer : Comparer<FaxServerConfigReadOnlyEntry>
        {
            /// <summary>
            /// Chosen for SortableAttributes.FaxHeaderFontWeight, the last enum member; null-first,
            /// then CompareTo.
            /// </summary>
            public override int Compare(FaxServerConfigReadOnlyEntry x, FaxServerConfigReadOnlyEntry y)
            {
               
               if ((x.IsFaxHeaderFontWeightNull && y.IsFaxHeaderFontWeightNull)){ return (0);}
               if ((x.IsFaxHeaderFontWeightNull)){ return (-1);}
               if ((y.IsFaxHeaderFontWeightNull)){ return (1);}

               return (x.FaxHeaderFontWeight.CompareTo(y.FaxHeaderFontWeight));
            }
        }
        /// <summary>
        /// Source that FillFromPrimaryCollection copies from; null when the public constructor was
        /// used, in which case every refill leaves this list empty.
        /// </summary>
        protected FaxServerConfigReadOnlyPrimaryCollection m_OrigCollection;

        /// <summary>
        /// Starts empty and unattached to a primary collection, so RemoveSort on a list built this
        /// way clears whatever was added to it.
        /// </summary>
        public FaxServerConfigReadOnlyEntrySortableCollection()
        {
            this.m_OrigCollection = null;
        }

        
    /// <summary>
    /// Stores the primary collection and copies its entries at once, so the new list matches the
    /// primary's contents and order from the start.
    /// </summary>
    internal FaxServerConfigReadOnlyEntrySortableCollection(FaxServerConfigReadOnlyPrimaryCollection EntryCollection)
    {
        this.m_OrigCollection = EntryCollection;
        FillFromPrimaryCollection();
    }
        
        
        /// <summary>
        /// Fills from the primary collection.
        /// </summary>
        public  virtual void FillFromPrimaryCollection()
        {
            // empty collection
            Clear();
            
            // Clear has already run, so a missing primary collection leaves the list empty rather
            // than untouched.
            if(m_OrigCollection == null)
            {
                return;
            }

            // Copies by index in the primary collection's order; this order is what RemoveSort
            // restores. Entries added only to this list, such as through AddNew, are not part of
            // the primary and are gone after a refill.
            for(int i = 0; i < m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
            }
            
        }
        
        /// <summary>
        /// Maps an attribute to its nested comparer and sorts in place, always ascending with
        /// missing values first; descending order is produced afterwards by the caller reversing
        /// the list.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
          // Stays null when the argument matches no branch, for example a value cast from an
          // integer outside the enum.
          IComparer<FaxServerConfigReadOnlyEntry> comparer = null;
          if((sorting == SortableAttributes.ServerID))
          {
              comparer = new ServerIDComparer();
          }
          else if((sorting == SortableAttributes.TenantID))
          {
              comparer = new TenantIDComparer();
          }
          else if((sorting == SortableAttributes.Bps))
          {
              comparer = new BpsComparer();
          }
          else if((sorting == SortableAttributes.FaxHeader))
          {
              comparer = new FaxHeaderComparer();
          }
          else if((sorting == SortableAttributes.DBLevel))
          {
              comparer = new DBLevelComparer();
          }
          else if((sorting == SortableAttributes.CoverFontFace))
          {
              comparer = new CoverFontFaceComparer();
          }
          else if((sorting == SortableAttributes.CoverFontSize))
          {
              comparer = new CoverFontSizeComparer();
          }
          else if((sorting == SortableAttributes.CoverFontItalic))
          {
              comparer = new CoverFontItalicComparer();
          }
          else if((sorting == SortableAttributes.CoverFontUnderline))
          {
              comparer = new CoverFontUnderlineComparer();
          }
          else if((sorting == SortableAttributes.CoverFontWeight))
          {
              comparer = new CoverFontWeightComparer();
          }
          else if((sorting == SortableAttributes.CoverMarginTop))
          {
              comparer = new CoverMarginTopComparer();
          }
          else if((sorting == SortableAttributes.CoverMarginBottom))
          {
              comparer = new CoverMarginBottomComparer();
          }
          else if((sorting == SortableAttributes.CoverMarginLeft))
          {
              comparer = new CoverMarginLeftComparer();
          }
          else if((sorting == SortableAttributes.CoverMarginRight))
          {
              comparer = new CoverMarginRightComparer();
          }
          else if((sorting == SortableAttributes.CoverPageFile))
          {
              comparer = new CoverPageFileComparer();
          }
          else if((sorting == SortableAttributes.CoverGraphicHeader))
          {
              comparer = new CoverGraphicHeaderComparer();
          }
          else if((sorting == SortableAttributes.CoverGraphicFooter))
          {
              comparer = new CoverGraphicFooterComparer();
          }
          else if((sorting == SortableAttributes.DefaultTextFontFace))
          {
              comparer = new DefaultTextFontFaceComparer();
          }
          else if((sorting == SortableAttributes.DefaultTextFontSize))
          {
              comparer = new DefaultTextFontSizeComparer();
          }
          else if((sorting == SortableAttributes.DefaultTextFontItalic))
          {
              comparer = new DefaultTextFontItalicComparer();
          }
          else if((sorting == SortableAttributes.DefaultTextFontUnderline))
          {
              comparer = new DefaultTextFontUnderlineComparer();
          }
          else if((sorting == SortableAttributes.DefaultTextFontWeight))
          {
              comparer = new DefaultTextFontWeightComparer();
          }
          else if((sorting == SortableAttributes.DefaultTextMarginTop))
          {
              comparer = new DefaultTextMarginTopComparer();
          }
          else if((sorting == SortableAttributes.DefaultTextMarginBottom))
          {
              comparer = new DefaultTextMarginBottomComparer();
          }
          else if((sorting == SortableAttributes.DefaultTextMarginLeft))
          {
              comparer = new DefaultTextMarginLeftComparer();
          }
          else if((sorting == SortableAttributes.DefaultTextMarginRight))
          {
              comparer = new DefaultTextMarginRightComparer();
          }
          else if((sorting == SortableAttributes.FaxHeaderFontFace))
          {
              comparer = new FaxHeaderFontFaceComparer();
          }
          else if((sorting == SortableAttributes.FaxHeaderFontSize))
          {
              comparer = new FaxHeaderFontSizeComparer();
          }
          else if((sorting == SortableAttributes.FaxHeaderFontItalic))
          {
              comparer = new FaxHeaderFontItalicComparer();
          }
          else if((sorting == SortableAttributes.FaxHeaderFontUnderline))
          {
              comparer = new FaxHeaderFontUnderlineComparer();
          }
          else if((sorting == SortableAttributes.FaxHeaderFontWeight))
          {
              comparer = new FaxHeaderFontWeightComparer();
          }
            // List<T>.Sort with a null comparer falls back to Comparer<T>.Default. The sort is not
            // stable, so entries that compare equal, such as two with a missing attribute, may
            // change places between sorts.
            Sort(comparer);

        }
        
            
    /// <summary>
    /// Together with AllowNew and AllowRemove, reports unconditional permission to binding
    /// consumers; nothing in this class checks these values.
    /// </summary>
    public bool AllowEdit
    {
        get { return (true); }
    }

    public bool AllowNew
    {
      get { return (true); }
    }

    public bool AllowRemove
    {
      get { return (true); }
    }

    /// <summary>
    /// Returns true whether or not a sort property is currently set, including after RemoveSort.
    /// </summary>
    public bool IsSorted
    {
      get { return (true); }
    }

    /// <summary>
    /// Ascending by default, the zero value of ListSortDirection, until ApplySort sets it;
    /// RemoveSort leaves the last direction in place.
    /// </summary>
    public ListSortDirection SortDirection
    {
        get
        {
            return m_SortDirection;
        }
    }

    /// <summary>
    /// Null before any sort and after RemoveSort; otherwise the descriptor most recently given to
    /// ApplySort, even if its name matched no attribute.
    /// </summary>
    public PropertyDescriptor SortProperty
    {
        get
        {
            return m_SortPropertyDescriptor;
        }
    }        

    
    

    /// <summary>
    /// Reports false although ApplySort and RemoveSort raise a Reset through ListChanged; Add,
    /// AddNew, removals and item edits raise no event.
    /// </summary>
    public bool SupportsChangeNotification
    {
        get
        {
           return (false);
        }
    }

    /// <summary>
    /// Reporting false tells binding consumers not to rely on Find.
    /// </summary>
    public bool SupportsSearching
    {
        get
        {
            return (false);
        }
    }

    /// <summary>
    /// Lets binding consumers call ApplySort with a column's PropertyDescriptor; only descriptors
    /// whose name equals a SortableAttributes member change the order.
    /// </summary>
    public bool SupportsSorting
    {
        get
        {
            return (true);
        }
    }
    
    #region events
    /// <summary>
    /// Single point that raises ListChanged for the handlers attached through the explicit
    /// IBindingList event.
    /// </summary>
    protected virtual void OnListChanged(ListChangedEventArgs ev)
    {
        
        // Without attached handlers the delegate field is null, so the event is skipped.
        if (onListChanged  != null)
            onListChanged(this, ev);
    }
    #endregion

    /// <summary>
    /// Works from the stored descriptor and direction, which the public ApplySort and RemoveSort
    /// set just before calling this.
    /// </summary>
    private void ApplySort()
    {
        // No descriptor means unsorted, which here means rebuilding from the primary collection
        // rather than undoing a previous sort.
        if (m_SortPropertyDescriptor == null)
        {
            FillFromPrimaryCollection();
            return;
        }

        // Enumerates every attribute so the descriptor can be matched by name without a separate
        // lookup table.
        SortableAttributes[] elements = (SortableAttributes[])Enum.GetValues(typeof(SortableAttributes));
        foreach(SortableAttributes a in elements)
        {
            // String.Equals is ordinal and case-sensitive, so a descriptor named "bps" matches
            // nothing and the list keeps its current order while a Reset is still raised.
            if (m_SortPropertyDescriptor.Name.Equals(a.ToString())) 
            {
                // Sorts ascending with missing values first. Example: Bps values 9600, missing,
                // 14400 become missing, 9600, 14400.
                Sort(a);
                // Descending is ascending reversed, so the example above becomes 14400, 9600,
                // missing and missing values end up last.
                if (m_SortDirection == ListSortDirection.Descending)
                    Reverse();
                // Enum member names are unique, so at most one can match; stopping here avoids a
                // second sort.
                break;
            }
        }            

    }         
    public void AddIndex(PropertyDescriptor property)
    {
        throw (new NotImplementedException ("The method or operation is not implemented."));
    }

    /// <summary>
    /// Builds an entry with its parameterless constructor and appends it at the end, ignoring the
    /// current sort. It is added only to this list, not to the primary collection, and no
    /// ListChanged event is raised for it.
    /// </summary>
    public object AddNew()
    {
        FaxServerConfigReadOnlyEntry entry = new FaxServerConfigReadOnlyEntry();
        this.Add(entry);
        return (entry);
    }

    #region events
    /// <summary>
    /// Explicit implementation so the event is reachable only through IBindingList; it forwards
    /// subscriptions to the private onListChanged delegate.
    /// </summary>
    event ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
    {
        add
        {
            onListChanged += value;
        }
        remove
        {
            onListChanged -= value;
        }
    }

    /// <summary>
    /// A single Reset argument object, index -1, reused for every raise instead of allocating one
    /// per sort.
    /// </summary>
    ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
    /// <summary>
    /// Backing delegate for the explicit ListChanged event; null until a handler is added.
    /// </summary>
    ListChangedEventHandler onListChanged;

    #endregion            
    /// <summary>
    /// Records the sort request before reordering, because the private ApplySort reads both fields.
    /// The Reset event is raised after the reorder so handlers see the final order.
    /// </summary>
    public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
    {
        m_SortPropertyDescriptor = property;
        m_SortDirection = direction;
        ApplySort(); 
        OnListChanged(m_ResetEvent);
    }

    public int Find(PropertyDescriptor property, object key)
    {
        throw (new NotImplementedException ("The method or operation is not implemented."));
    }

    public void RemoveIndex(PropertyDescriptor property)
    {
        throw (new NotImplementedException ("The method or operation is not implemented."));
    }

    /// <summary>
    /// Clearing the descriptor makes ApplySort refill from the primary collection, then a Reset
    /// tells bound consumers to reload all rows.
    /// </summary>
    public void RemoveSort()
    {
        m_SortPropertyDescriptor = null;
        ApplySort(); 
        OnListChanged(m_ResetEvent);
    }

    /// <summary>
    /// Null means no sort is active; read by ApplySort and returned by SortProperty.
    /// </summary>
    private PropertyDescriptor    m_SortPropertyDescriptor;
    /// <summary>
    /// Read by ApplySort to decide whether to reverse after the ascending sort.
    /// </summary>
    private ListSortDirection     m_SortDirection;

    }
}
