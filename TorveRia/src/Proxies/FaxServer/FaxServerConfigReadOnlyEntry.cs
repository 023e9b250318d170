using System;
using System.Text;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Requests;

using static TorveRia.WSFaxServerFacade.TFaxServerConfigReadOnlyEnum;


namespace TorveRia.Proxies.FaxServer
{
	public class FaxServerConfigReadOnlyEntry : SObject, IDisposable
	{
		internal TFaxServerConfigReadOnlyEntry m_TFaxServerConfigReadOnlyEntry;
		public FaxServerConfigReadOnlyEntry()
		{
			// The transport object must be in place before the null flags are written, because
			// every flag lives in it. Setting the flags first would throw a
			// NullReferenceException.
			SetTransportObject(new TFaxServerConfigReadOnlyEntry());

			// A new entry starts with every column marked unset, so the getters return the type
			// defaults (0, false or null) while the Is...Null properties report true. Callers
			// should check the Is...Null property before trusting a value.
			m_TFaxServerConfigReadOnlyEntry.m_ServerID_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_TenantID_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_Bps_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeader_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_DBLevel_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline_Is_Null = true;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight_Is_Null = true;
			// A new entry has no data row yet, and Dispose sets this same Guid.Empty again when
			// the entry is reset.
			m_TFaxServerConfigReadOnlyEntry.m_DataRowId = Guid.Empty;

			// Defaults are applied after the null flags are set, so any value set here clears its
			// own null flag. The method is currently empty, so every column stays unset.
			SetDefaultValues();
		}

		/// <summary>
		/// This wraps an existing transport object without copying it and without resetting any
		/// flags. Changes made through this entry are seen by anyone else holding the same
		/// transport object.
		/// </summary>
		internal FaxServerConfigReadOnlyEntry(TFaxServerConfigReadOnlyEntry TEntry)
		{
			SetTransportObject(TEntry);
		}

		/// Returns the TorveRia.WSFaxServerFacade.TFaxServerConfigReadOnlyEnum.TFaxServerConfigReadOnlyEntry object
		internal virtual TFaxServerConfigReadOnlyEntry TFaxServerConfigReadOnlyEntry
		{
			get
			{
				 return m_TFaxServerConfigReadOnlyEntry;
			}
		}
		/// Returns the unique Proxy Number for this class
		protected virtual long ProxyNumber
		{
			get
			{
				 // Zero is returned. Subclasses that need their own proxy number must override
				 // this.
				 return 0L;
			}
		}

		/// Get method for column ServerID
		/** ID of the fax server */
		public virtual System.Int32 ServerID
		{
			// ServerID is read-only here. It can only arrive through the transport object or
			// Clone, and ApplyData never changes it.
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_ServerID;
			}
		}
		/// Allows you to tell if column ServerID is null
		public virtual bool IsServerIDNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_ServerID_Is_Null;
			}
		}
		/// Get/Set method for column TenantID
		/** Tenant the configured fax server belongs to */
		public virtual System.Int32 TenantID
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_TenantID;
			}
			// Setting a value also marks the column as present. Only SetTenantIDNull could clear
			// it again, and there is no such method, so once TenantID is set it stays set.
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_TenantID = value;
				m_TFaxServerConfigReadOnlyEntry.m_TenantID_Is_Null = false;
			}
		}
		/// Allows you to tell if column TenantID is null
		public virtual bool IsTenantIDNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_TenantID_Is_Null;
			}
		}
		/// Get/Set method for column Bps
		/** Bits per second, for example 9600 */
		public virtual System.Int32 Bps
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_Bps;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_Bps = value;
				m_TFaxServerConfigReadOnlyEntry.m_Bps_Is_Null = false;
			}
		}
		/// Allows you to tell if column Bps is null
		public virtual bool IsBpsNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_Bps_Is_Null;
			}
		}
		/// Get/Set method for column FaxHeader
		/** Fax header, for example the name of the company */
		public virtual System.String FaxHeader
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeader;
			}
			// A null string is rejected rather than taken to mean unset. Unsetting must go through
			// SetFaxHeaderNull, which keeps the flag and the value in step.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxServerConfigReadOnlyEntry.m_FaxHeader = value;
				m_TFaxServerConfigReadOnlyEntry.m_FaxHeader_Is_Null = false;
			}
		}
		/// Allows you to tell if column FaxHeader is null
		public virtual bool IsFaxHeaderNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeader_Is_Null;
			}
		}
		/// Get/Set method for column DBLevel
		public virtual System.Int32 DBLevel
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DBLevel;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_DBLevel = value;
				m_TFaxServerConfigReadOnlyEntry.m_DBLevel_Is_Null = false;
			}
		}
		/// Allows you to tell if column DBLevel is null
		public virtual bool IsDBLevelNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DBLevel_Is_Null;
			}
		}
		/// Get/Set method for column CoverFontFace
		/** Font face to use for cover page */
		public virtual System.String CoverFontFace
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace;
			}
			set
			{
				// Same rule as the other string columns: null throws, and SetCoverFontFaceNull
				// clears the value instead.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverFontFace is null
		public virtual bool IsCoverFontFaceNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace_Is_Null;
			}
		}
		/// Get/Set method for column CoverFontSize
		/** Size of font to use for cover page */
		public virtual System.Int32 CoverFontSize
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverFontSize is null
		public virtual bool IsCoverFontSizeNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize_Is_Null;
			}
		}
		/// Get/Set method for column CoverFontItalic
		/** If font is italic */
		public virtual System.Boolean CoverFontItalic
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverFontItalic is null
		public virtual bool IsCoverFontItalicNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic_Is_Null;
			}
		}
		/// Get/Set method for column CoverFontUnderline
		/** If font is underlined */
		public virtual System.Boolean CoverFontUnderline
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverFontUnderline is null
		public virtual bool IsCoverFontUnderlineNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline_Is_Null;
			}
		}
		/// Get/Set method for column CoverFontWeight
		/** Weight of the font */
		public virtual System.Int32 CoverFontWeight
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverFontWeight is null
		public virtual bool IsCoverFontWeightNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight_Is_Null;
			}
		}
		/// Get/Set method for column CoverMarginTop
		/** Top margin the cover page */
		public virtual System.Int32 CoverMarginTop
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverMarginTop is null
		public virtual bool IsCoverMarginTopNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop_Is_Null;
			}
		}
		/// Get/Set method for column CoverMarginBottom
		/** Bottom margin the cover page */
		public virtual System.Int32 CoverMarginBottom
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverMarginBottom is null
		public virtual bool IsCoverMarginBottomNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom_Is_Null;
			}
		}
		/// Get/Set method for column CoverMarginLeft
		/** Left margin the cover page */
		public virtual System.Int32 CoverMarginLeft
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverMarginLeft is null
		public virtual bool IsCoverMarginLeftNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft_Is_Null;
			}
		}
		/// Get/Set method for column CoverMarginRight
		/** Right margin the cover page */
		public virtual System.Int32 CoverMarginRight
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverMarginRight is null
		public virtual bool IsCoverMarginRightNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight_Is_Null;
			}
		}
		/// Get/Set method for column CoverPageFile
		/** File name to use for cover page */
		public virtual System.String CoverPageFile
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile;
			}
			set
			{
				// Null throws here as well. An empty string is accepted and counts as a set value.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverPageFile is null
		public virtual bool IsCoverPageFileNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile_Is_Null;
			}
		}
		/// Get/Set method for column CoverGraphicHeader
		/** Header/Logo to use for cover page, it can be a path or a URL to a graphic file */
		public virtual System.String CoverGraphicHeader
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader;
			}
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverGraphicHeader is null
		public virtual bool IsCoverGraphicHeaderNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader_Is_Null;
			}
		}
		/// Get/Set method for column CoverGraphicFooter
		/** Footer/Logo to use for cover page, it can be a path or a URL to a graphic file */
		public virtual System.String CoverGraphicFooter
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter;
			}
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter = value;
				m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter_Is_Null = false;
			}
		}
		/// Allows you to tell if column CoverGraphicFooter is null
		public virtual bool IsCoverGraphicFooterNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter_Is_Null;
			}
		}
		/// Get/Set method for column DefaultTextFontFace
		/** Font face to use for fax body */
		public virtual System.String DefaultTextFontFace
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace;
			}
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace = value;
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace_Is_Null = false;
			}
		}
		/// Allows you to tell if column DefaultTextFontFace is null
		public virtual bool IsDefaultTextFontFaceNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace_Is_Null;
			}
		}
		/// Get/Set method for column DefaultTextFontSize
		/** Size of font to use for fax body */
		public virtual System.Int32 DefaultTextFontSize
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize = value;
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize_Is_Null = false;
			}
		}
		/// Allows you to tell if column DefaultTextFontSize is null
		public virtual bool IsDefaultTextFontSizeNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize_Is_Null;
			}
		}
		/// Get/Set method for column DefaultTextFontItalic
		/** If font is italic */
		public virtual System.Boolean DefaultTextFontItalic
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic = value;
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic_Is_Null = false;
			}
		}
		/// Allows you to tell if column DefaultTextFontItalic is null
		public virtual bool IsDefaultTextFontItalicNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic_Is_Null;
			}
		}
		/// Get/Set method for column DefaultTextFontUnderline
		/** If font is underlined */
		public virtual System.Boolean DefaultTextFontUnderline
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline = value;
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline_Is_Null = false;
			}
		}
		/// Allows you to tell if column DefaultTextFontUnderline is null
		public virtual bool IsDefaultTextFontUnderlineNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline_Is_Null;
			}
		}
		/// Get/Set method for column DefaultTextFontWeight
		/** Weight of the font */
		public virtual System.Int32 DefaultTextFontWeight
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight = value;
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight_Is_Null = false;
			}
		}
		/// Allows you to tell if column DefaultTextFontWeight is null
		public virtual bool IsDefaultTextFontWeightNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight_Is_Null;
			}
		}
		/// Get/Set method for column DefaultTextMarginTop
		/** Top margin the fax body */
		public virtual System.Int32 DefaultTextMarginTop
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop = value;
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop_Is_Null = false;
			}
		}
		/// Allows you to tell if column DefaultTextMarginTop is null
		public virtual bool IsDefaultTextMarginTopNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop_Is_Null;
			}
		}
		/// Get/Set method for column DefaultTextMarginBottom
		/** Bottom margin for the fax body */
		public virtual System.Int32 DefaultTextMarginBottom
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom = value;
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom_Is_Null = false;
			}
		}
		/// Allows you to tell if column DefaultTextMarginBottom is null
		public virtual bool IsDefaultTextMarginBottomNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom_Is_Null;
			}
		}
		/// Get/Set method for column DefaultTextMarginLeft
		/** Left margin for the fax body */
		public virtual System.Int32 DefaultTextMarginLeft
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft = value;
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft_Is_Null = false;
			}
		}
		/// Allows you to tell if column DefaultTextMarginLeft is null
		public virtual bool IsDefaultTextMarginLeftNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft_Is_Null;
			}
		}
		/// Get/Set method for column DefaultTextMarginRight
		/** Right margin for the fax body */
		public virtual System.Int32 DefaultTextMarginRight
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight = value;
				m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight_Is_Null = false;
			}
		}
		/// Allows you to tell if column DefaultTextMarginRight is null
		public virtual bool IsDefaultTextMarginRightNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight_Is_Null;
			}
		}
		/// Get/Set method for column FaxHeaderFontFace
		/** Default font face to use for the fax header */
		public virtual System.String FaxHeaderFontFace
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace;
			}
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace = value;
				m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace_Is_Null = false;
			}
		}
		/// Allows you to tell if column FaxHeaderFontFace is null
		public virtual bool IsFaxHeaderFontFaceNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace_Is_Null;
			}
		}
		/// Get/Set method for column FaxHeaderFontSize
		/** Default size of font to use for the fax header */
		public virtual System.Int32 FaxHeaderFontSize
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize = value;
				m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize_Is_Null = false;
			}
		}
		/// Allows you to tell if column FaxHeaderFontSize is null
		public virtual bool IsFaxHeaderFontSizeNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize_Is_Null;
			}
		}
		/// Get/Set method for column FaxHeaderFontItalic
		/** Default if fax header italic */
		public virtual System.Boolean FaxHeaderFontItalic
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic = value;
				m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic_Is_Null = false;
			}
		}
		/// Allows you to tell if column FaxHeaderFontItalic is null
		public virtual bool IsFaxHeaderFontItalicNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic_Is_Null;
			}
		}
		/// Get/Set method for column FaxHeaderFontUnderline
		/** Default for underline in the fax header */
		public virtual System.Boolean FaxHeaderFontUnderline
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline = value;
				m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline_Is_Null = false;
			}
		}
		/// Allows you to tell if column FaxHeaderFontUnderline is null
		public virtual bool IsFaxHeaderFontUnderlineNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline_Is_Null;
			}
		}
		/// Get/Set method for column FaxHeaderFontWeight
		/** Default font weight for the fax header */
		public virtual System.Int32 FaxHeaderFontWeight
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight;
			}
			set
			{
				m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight = value;
				m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight_Is_Null = false;
			}
		}
		/// Allows you to tell if column FaxHeaderFontWeight is null
		public virtual bool IsFaxHeaderFontWeightNull
		{
			get
			{
				return m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight_Is_Null;
			}
		}

		/// Use this method to update the transport when the entry member variables change
		internal virtual void SetTransportObject(TFaxServerConfigReadOnlyEntry TEntry)
		{
			// This swaps in the transport object by reference. All properties then read and write
			// the new object, and the old one is left as it was.
			m_TFaxServerConfigReadOnlyEntry = TEntry;
		}

		/// Will set the Bps Column To DBNULL
		public virtual void SetBpsNull()
		{
			// Only the flag changes. The old value stays in the field but is hidden by the flag,
			// and it is still carried along by ApplyData and Clone.
			m_TFaxServerConfigReadOnlyEntry.m_Bps_Is_Null = true;
		}

		/// Will set the FaxHeader Column To DBNULL
		public virtual void SetFaxHeaderNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeader_Is_Null = true;
		}

		/// Will set the DBLevel Column To DBNULL
		public virtual void SetDBLevelNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_DBLevel_Is_Null = true;
		}

		/// Will set the CoverFontFace Column To DBNULL
		public virtual void SetCoverFontFaceNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace_Is_Null = true;
		}

		/// Will set the CoverFontSize Column To DBNULL
		public virtual void SetCoverFontSizeNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize_Is_Null = true;
		}

		/// Will set the CoverFontItalic Column To DBNULL
		public virtual void SetCoverFontItalicNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic_Is_Null = true;
		}

		/// Will set the CoverFontUnderline Column To DBNULL
		public virtual void SetCoverFontUnderlineNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline_Is_Null = true;
		}

		/// Will set the CoverFontWeight Column To DBNULL
		public virtual void SetCoverFontWeightNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight_Is_Null = true;
		}

		/// Will set the CoverMarginTop Column To DBNULL
		public virtual void SetCoverMarginTopNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop_Is_Null = true;
		}

		/// Will set the CoverMarginBottom Column To DBNULL
		public virtual void SetCoverMarginBottomNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom_Is_Null = true;
		}

		/// Will set the CoverMarginLeft Column To DBNULL
		public virtual void SetCoverMarginLeftNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft_Is_Null = true;
		}

		/// Will set the CoverMarginRight Column To DBNULL
		public virtual void SetCoverMarginRightNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight_Is_Null = true;
		}

		/// Will set the CoverPageFile Column To DBNULL
		public virtual void SetCoverPageFileNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile_Is_Null = true;
		}

		/// Will set the CoverGraphicHeader Column To DBNULL
		public virtual void SetCoverGraphicHeaderNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader_Is_Null = true;
		}

		/// Will set the CoverGraphicFooter Column To DBNULL
		public virtual void SetCoverGraphicFooterNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter_Is_Null = true;
		}

		/// Will set the DefaultTextFontFace Column To DBNULL
		public virtual void SetDefaultTextFontFaceNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace_Is_Null = true;
		}

		/// Will set the DefaultTextFontSize Column To DBNULL
		public virtual void SetDefaultTextFontSizeNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize_Is_Null = true;
		}

		/// Will set the DefaultTextFontItalic Column To DBNULL
		public virtual void SetDefaultTextFontItalicNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic_Is_Null = true;
		}

		/// Will set the DefaultTextFontUnderline Column To DBNULL
		public virtual void SetDefaultTextFontUnderlineNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline_Is_Null = true;
		}

		/// Will set the DefaultTextFontWeight Column To DBNULL
		public virtual void SetDefaultTextFontWeightNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight_Is_Null = true;
		}

		/// Will set the DefaultTextMarginTop Column To DBNULL
		public virtual void SetDefaultTextMarginTopNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop_Is_Null = true;
		}

		/// Will set the DefaultTextMarginBottom Column To DBNULL
		public virtual void SetDefaultTextMarginBottomNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom_Is_Null = true;
		}

		/// Will set the DefaultTextMarginLeft Column To DBNULL
		public virtual void SetDefaultTextMarginLeftNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft_Is_Null = true;
		}

		/// Will set the DefaultTextMarginRight Column To DBNULL
		public virtual void SetDefaultTextMarginRightNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight_Is_Null = true;
		}

		/// Will set the FaxHeaderFontFace Column To DBNULL
		public virtual void SetFaxHeaderFontFaceNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace_Is_Null = true;
		}

		/// Will set the FaxHeaderFontSize Column To DBNULL
		public virtual void SetFaxHeaderFontSizeNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize_Is_Null = true;
		}

		/// Will set the FaxHeaderFontItalic Column To DBNULL
		public virtual void SetFaxHeaderFontItalicNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic_Is_Null = true;
		}

		/// Will set the FaxHeaderFontUnderline Column To DBNULL
		public virtual void SetFaxHeaderFontUnderlineNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline_Is_Null = true;
		}

		/// Will set the FaxHeaderFontWeight Column To DBNULL
		public virtual void SetFaxHeaderFontWeightNull()
		{
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight_Is_Null = true;
		}
	
		/// Will apply the non-primary key columns to this entry
		public virtual void ApplyData(FaxServerConfigReadOnlyEntry entry)
		{
			// Each null flag is copied before its value, and both always move together. A field
			// that is unset in the source stays unset here even if its stored value is not the
			// default. ServerID is left out, so this entry keeps its own key while taking the
			// other columns of the given entry. A null argument throws NullReferenceException
			// before anything is copied.
			m_TFaxServerConfigReadOnlyEntry.m_TenantID_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_TenantID_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_TenantID = entry.m_TFaxServerConfigReadOnlyEntry.m_TenantID;
			m_TFaxServerConfigReadOnlyEntry.m_Bps_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_Bps_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_Bps = entry.m_TFaxServerConfigReadOnlyEntry.m_Bps;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeader_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeader_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_FaxHeader = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeader;
			m_TFaxServerConfigReadOnlyEntry.m_DBLevel_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_DBLevel_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_DBLevel = entry.m_TFaxServerConfigReadOnlyEntry.m_DBLevel;
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace;
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize;
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic;
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline;
			m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight;
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop;
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom;
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft;
			m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight;
			m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile;
			m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader;
			m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter = entry.m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft;
			m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight = entry.m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline;
			m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight_Is_Null = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight_Is_Null;m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight = entry.m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight;
		}

		public virtual void ValidateNotNullMembers()
		{
			// TenantID is the only column checked. The other columns may stay unset without making
			// the entry invalid. The column name is passed as a message argument, so the error can
			// say which field failed.
			if (m_TFaxServerConfigReadOnlyEntry.m_TenantID_Is_Null)
				throw new SConfigDataException(SMessageResources.FIELDCANTBENULL, new object[] { "TenantID" });
		}

		/// Sets the default values that are defined in the SDD
		public virtual void SetDefaultValues()
		{
		}

		/// Will return a unique string for this entry.
		/** This should only be use for debugging purposes.  Do not try to parse the resulting string since it can change. */
		public override String ToString()
		{
			String RetVal = "";

			// When ServerID is unset, the base object's SObjectID is shown instead, so the text is
			// still unique for entries that have not been saved. The two kinds of id cannot be
			// told apart in the output.
			if (m_TFaxServerConfigReadOnlyEntry.m_ServerID_Is_Null)
				RetVal += this.SObjectID.ToString();
			else RetVal += m_TFaxServerConfigReadOnlyEntry.m_ServerID.ToString();

			return RetVal;
		}

		/// Return a copy of this instance
		public virtual FaxServerConfigReadOnlyEntry Clone()
		{
			// The copy is a fresh transport object, not the same one. Every flag and value,
			// including ServerID, is copied, so the copy keeps the source's null state as it is
			// rather than the all-null state a new entry starts with. The string fields share
			// references with the source, which is harmless because strings cannot be changed. The
			// DataRowId is not copied, so the clone keeps the Guid.Empty set by the default
			// constructor.
			return new FaxServerConfigReadOnlyEntry() { m_TFaxServerConfigReadOnlyEntry = {m_ServerID_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_ServerID_Is_Null,m_ServerID = m_TFaxServerConfigReadOnlyEntry.m_ServerID, m_TenantID_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_TenantID_Is_Null,m_TenantID = m_TFaxServerConfigReadOnlyEntry.m_TenantID, m_Bps_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_Bps_Is_Null,m_Bps = m_TFaxServerConfigReadOnlyEntry.m_Bps, m_FaxHeader_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_FaxHeader_Is_Null,m_FaxHeader = m_TFaxServerConfigReadOnlyEntry.m_FaxHeader, m_DBLevel_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_DBLevel_Is_Null,m_DBLevel = m_TFaxServerConfigReadOnlyEntry.m_DBLevel, m_CoverFontFace_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace_Is_Null,m_CoverFontFace = m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace, m_CoverFontSize_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize_Is_Null,m_CoverFontSize = m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize, m_CoverFontItalic_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic_Is_Null,m_CoverFontItalic = m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic, m_CoverFontUnderline_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline_Is_Null,m_CoverFontUnderline = m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline, m_CoverFontWeight_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight_Is_Null,m_CoverFontWeight = m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight, m_CoverMarginTop_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop_Is_Null,m_CoverMarginTop = m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop, m_CoverMarginBottom_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom_Is_Null,m_CoverMarginBottom = m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom, m_CoverMarginLeft_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft_Is_Null,m_CoverMarginLeft = m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft, m_CoverMarginRight_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight_Is_Null,m_CoverMarginRight = m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight, m_CoverPageFile_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile_Is_Null,m_CoverPageFile = m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile, m_CoverGraphicHeader_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader_Is_Null,m_CoverGraphicHeader = m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader, m_CoverGraphicFooter_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter_Is_Null,m_CoverGraphicFooter = m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter, m_DefaultTextFontFace_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace_Is_Null,m_DefaultTextFontFace = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace, m_DefaultTextFontSize_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize_Is_Null,m_DefaultTextFontSize = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize, m_DefaultTextFontItalic_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic_Is_Null,m_DefaultTextFontItalic = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic, m_DefaultTextFontUnderline_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline_Is_Null,m_DefaultTextFontUnderline = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline, m_DefaultTextFontWeight_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight_Is_Null,m_DefaultTextFontWeight = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight, m_DefaultTextMarginTop_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop_Is_Null,m_DefaultTextMarginTop = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop, m_DefaultTextMarginBottom_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom_Is_Null,m_DefaultTextMarginBottom = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom, m_DefaultTextMarginLeft_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft_Is_Null,m_DefaultTextMarginLeft = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft, m_DefaultTextMarginRight_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight_Is_Null,m_DefaultTextMarginRight = m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight, m_FaxHeaderFontFace_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace_Is_Null,m_FaxHeaderFontFace = m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace, m_FaxHeaderFontSize_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize_Is_Null,m_FaxHeaderFontSize = m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize, m_FaxHeaderFontItalic_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic_Is_Null,m_FaxHeaderFontItalic = m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic, m_FaxHeaderFontUnderline_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline_Is_Null,m_FaxHeaderFontUnderline = m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline, m_FaxHeaderFontWeight_Is_Null = m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight_Is_Null,m_FaxHeaderFontWeight = m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight} };
		}

		/// Will return a string listing every column of this entry.
		public virtual String Verbose()
		{
			StringBuilder RetVal = new StringBuilder();

			// Each column prints as "Name: value" or "Name: DBNULL", one per line. A column is
			// reported as DBNULL from its flag alone, so a leftover stored value is never shown
			// for an unset column.
			if (m_TFaxServerConfigReadOnlyEntry.m_ServerID_Is_Null)
				RetVal.AppendLine("ServerID: DBNULL");
			else RetVal.AppendLine("ServerID: " + m_TFaxServerConfigReadOnlyEntry.m_ServerID.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_TenantID_Is_Null)
				RetVal.AppendLine("TenantID: DBNULL");
			else RetVal.AppendLine("TenantID: " + m_TFaxServerConfigReadOnlyEntry.m_TenantID.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_Bps_Is_Null)
				RetVal.AppendLine("Bps: DBNULL");
			else RetVal.AppendLine("Bps: " + m_TFaxServerConfigReadOnlyEntry.m_Bps.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_FaxHeader_Is_Null)
				RetVal.AppendLine("FaxHeader: DBNULL");
			else RetVal.AppendLine("FaxHeader: " + m_TFaxServerConfigReadOnlyEntry.m_FaxHeader.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_DBLevel_Is_Null)
				RetVal.AppendLine("DBLevel: DBNULL");
			else RetVal.AppendLine("DBLevel: " + m_TFaxServerConfigReadOnlyEntry.m_DBLevel.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace_Is_Null)
				RetVal.AppendLine("CoverFontFace: DBNULL");
			else RetVal.AppendLine("CoverFontFace: " + m_TFaxServerConfigReadOnlyEntry.m_CoverFontFace.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize_Is_Null)
				RetVal.AppendLine("CoverFontSize: DBNULL");
			else RetVal.AppendLine("CoverFontSize: " + m_TFaxServerConfigReadOnlyEntry.m_CoverFontSize.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic_Is_Null)
				RetVal.AppendLine("CoverFontItalic: DBNULL");
			else RetVal.AppendLine("CoverFontItalic: " + m_TFaxServerConfigReadOnlyEntry.m_CoverFontItalic.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline_Is_Null)
				RetVal.AppendLine("CoverFontUnderline: DBNULL");
			else RetVal.AppendLine("CoverFontUnderline: " + m_TFaxServerConfigReadOnlyEntry.m_CoverFontUnderline.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight_Is_Null)
				RetVal.AppendLine("CoverFontWeight: DBNULL");
			else RetVal.AppendLine("CoverFontWeight: " + m_TFaxServerConfigReadOnlyEntry.m_CoverFontWeight.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop_Is_Null)
				RetVal.AppendLine("CoverMarginTop: DBNULL");
			else RetVal.AppendLine("CoverMarginTop: " + m_TFaxServerConfigReadOnlyEntry.m_CoverMarginTop.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom_Is_Null)
				RetVal.AppendLine("CoverMarginBottom: DBNULL");
			else RetVal.AppendLine("CoverMarginBottom: " + m_TFaxServerConfigReadOnlyEntry.m_CoverMarginBottom.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft_Is_Null)
				RetVal.AppendLine("CoverMarginLeft: DBNULL");
			else RetVal.AppendLine("CoverMarginLeft: " + m_TFaxServerConfigReadOnlyEntry.m_CoverMarginLeft.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight_Is_Null)
				RetVal.AppendLine("CoverMarginRight: DBNULL");
			else RetVal.AppendLine("CoverMarginRight: " + m_TFaxServerConfigReadOnlyEntry.m_CoverMarginRight.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile_Is_Null)
				RetVal.AppendLine("CoverPageFile: DBNULL");
			else RetVal.AppendLine("CoverPageFile: " + m_TFaxServerConfigReadOnlyEntry.m_CoverPageFile.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader_Is_Null)
				RetVal.AppendLine("CoverGraphicHeader: DBNULL");
			else RetVal.AppendLine("CoverGraphicHeader: " + m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicHeader.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter_Is_Null)
				RetVal.AppendLine("CoverGraphicFooter: DBNULL");
			else RetVal.AppendLine("CoverGraphicFooter: " + m_TFaxServerConfigReadOnlyEntry.m_CoverGraphicFooter.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace_Is_Null)
				RetVal.AppendLine("DefaultTextFontFace: DBNULL");
			else RetVal.AppendLine("DefaultTextFontFace: " + m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontFace.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize_Is_Null)
				RetVal.AppendLine("DefaultTextFontSize: DBNULL");
			else RetVal.AppendLine("DefaultTextFontSize: " + m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontSize.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic_Is_Null)
				RetVal.AppendLine("DefaultTextFontItalic: DBNULL");
			else RetVal.AppendLine("DefaultTextFontItalic: " + m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontItalic.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline_Is_Null)
				RetVal.AppendLine("DefaultTextFontUnderline: DBNULL");
			else RetVal.AppendLine("DefaultTextFontUnderline: " + m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontUnderline.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight_Is_Null)
				RetVal.AppendLine("DefaultTextFontWeight: DBNULL");
			else RetVal.AppendLine("DefaultTextFontWeight: " + m_TFaxServerConfigReadOnlyEntry.m_DefaultTextFontWeight.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop_Is_Null)
				RetVal.AppendLine("DefaultTextMarginTop: DBNULL");
			else RetVal.AppendLine("DefaultTextMarginTop: " + m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginTop.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom_Is_Null)
				RetVal.AppendLine("DefaultTextMarginBottom: DBNULL");
			else RetVal.AppendLine("DefaultTextMarginBottom: " + m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginBottom.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft_Is_Null)
				RetVal.AppendLine("DefaultTextMarginLeft: DBNULL");
			else RetVal.AppendLine("DefaultTextMarginLeft: " + m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginLeft.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight_Is_Null)
				RetVal.AppendLine("DefaultTextMarginRight: DBNULL");
			else RetVal.AppendLine("DefaultTextMarginRight: " + m_TFaxServerConfigReadOnlyEntry.m_DefaultTextMarginRight.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace_Is_Null)
				RetVal.AppendLine("FaxHeaderFontFace: DBNULL");
			else RetVal.AppendLine("FaxHeaderFontFace: " + m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontFace.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize_Is_Null)
				RetVal.AppendLine("FaxHeaderFontSize: DBNULL");
			else RetVal.AppendLine("FaxHeaderFontSize: " + m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontSize.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic_Is_Null)
				RetVal.AppendLine("FaxHeaderFontItalic: DBNULL");
			else RetVal.AppendLine("FaxHeaderFontItalic: " + m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontItalic.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline_Is_Null)
				RetVal.AppendLine("FaxHeaderFontUnderline: DBNULL");
			else RetVal.AppendLine("FaxHeaderFontUnderline: " + m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontUnderline.ToString());

			if (m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight_Is_Null)
				RetVal.AppendLine("FaxHeaderFontWeight: DBNULL");
			else RetVal.AppendLine("FaxHeaderFontWeight: " + m_TFaxServerConfigReadOnlyEntry.m_FaxHeaderFontWeight.ToString());

			return RetVal.ToString();
		}

		// Allows reseting and reusing of the entry
		public virtual  void Dispose()
		{
			// Only the row id is cleared. Column values and null flags stay as they are, so an
			// entry reused after Dispose still carries its previous data until it is overwritten.
			m_TFaxServerConfigReadOnlyEntry.m_DataRowId = Guid.Empty;
		}

		/// <summary>
		/// One trace descriptor is shared by all instances of this class and is tagged with the
		/// base config client module.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.eBaseConfigClientLib, typeof(FaxServerConfigReadOnlyEntry));
	}
}
