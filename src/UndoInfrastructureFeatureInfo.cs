/*
 * Holds compile-time string constants grouped by release, plus three small generic interfaces for
 * change notification. Each version region opens with a version string followed by the feature and
 * sub-feature names that belong to it. The grouping exists only in source order and region
 * markers; no member links a feature name to its version. The interfaces pair a notifier that
 * registers and removes listeners with listener callbacks that carry the changed item, and, in the
 * typed form, the property and extra data.
 */
namespace Infragistics
{
    /// <summary>
    /// Miscellaneous information and constants about features that exist in the grid.
    /// </summary>
    internal static class FeatureInfo
    {
		#region Version_9_2
		/// <summary>
		/// Version values are dotted strings, not numbers, so comparing them as text orders "10.1"
		/// before "9.2"; any ordering by version has to parse the parts. Because these are const
		/// fields, their values are copied into the code that uses them when it compiles, so a
		/// change takes effect only where that code is rebuilt.
		/// </summary>
		internal const string Version_9_2 = "9.2";

		/// <summary>
		/// The string value, not the field name, is what a caller receives. The text after the
		/// FeatureName_ prefix does not always equal the value, so look up a feature by the value a
		/// field actually holds.
		/// </summary>
		internal const string FeatureName_ColumnMovingIndicators		= "ColumnMovingIndicators";
		internal const string FeatureName_ControlContainerEditor		= "ControlContainerEditor";
		internal const string FeatureName_RowSelectorStateSpecificImages = "RowSelectorStateSpecificImages";

		internal const string FeatureName_UltraTilePanel				= "UltraTilePanel";
        internal const string FeatureName_UltraTimeLineView				= "UltraTimeLineView";

        internal const string FeatureName_CellActiveAppearance			= "CellActiveAppearance";
        #endregion //Version_9_2

        #region Version_10_1
        internal const string Version_10_1 = "10.1";
		
		internal const string FeatureName_AutoSuggestFilterMode			= "AutoSuggestFilterMode";
		internal const string FeatureName_UltraGanttView				= "UltraGanttView";
		internal const string FeatureName_UltraSplitter					= "UltraSplitter";
		internal const string FeatureName_ActivityIndicator				= "ActivityIndicator";
		internal const string FeatureName_UltraMessageBox				= "UltraMessageBox";
        /// <summary>
        /// A sub-feature constant is tied to its parent feature only by its name prefix and its
        /// position in the same region; the class keeps no mapping from one to the other.
        /// </summary>
        internal const string SubFeatureName_UltraGanttView_TaskSettings = "TaskSettings";

		#endregion //Version_10_1

        #region Version_10_2
        internal const string Version_10_2 = "10.2";

        /// <summary>
        /// The declaration is split over two lines only for width; the value is the single string
        /// on the next line.
        /// </summary>
        internal const string FeatureName_UltraGanttView_TaskWorkingHourMode
                                                                        = "UltraGanttView_TaskWorkingHourMode";

        /// <summary>
        /// Keep the value unchanged when touching this field, whatever the identifier suggests: the
        /// string is what callers get.
        /// </summary>
        internal const string FeatureName_UltraFormManager              = "UltraGridWordWriter";

        internal const string FeatureName_RuntimeDialogRestyling        = "RuntimeDialogRestyling";
        internal const string FeatureName_TimeSpanEditor                = "TimeSpanEditor";
        #endregion //Version_10_2

        #region Version_10_3
        internal const string Version_10_3 = "10.3";

        internal const string FeatureName_Office2010BackStage           = "Office2010BackStage";
        internal const string FeatureName_Editors_WindowsMessages       = "Editors_WindowsMessages";
        internal const string FeatureName_Office2010Ribbon              = "Office2010Ribbon";
        #endregion //Version_10_3

        #region Version_11_1
        internal const string Version_11_1 = "11.1";

        internal const string FeatureName_IGWord                        = "IGWord";
        internal const string FeatureName_WinGridWordWriter             = "WinGridWordWriter";

        internal const string FeatureName_RibbonCustomizaton            = "RibbonCustomization";
        internal const string FeatureName_FormattedTextWordWriter       = "FormattedTextWordWriter";

        internal const string FeatureName_IGWordDOM                     = "IGWordDOM";
        #endregion //Version_11_1

        #region Version_11_2
        internal const string Version_11_2 = "11.2";

        /// <summary>
        /// Some values contain spaces and mixed case. An ordinal string comparison matches only the
        /// exact text, so "WinGrid Asynchronous Exporting" and "WinGridAsynchronousExporting" count
        /// as different keys.
        /// </summary>
        internal const string FeatureName_WinGridAsynchronousExporting = "WinGrid Asynchronous Exporting";

        internal const string FeatureName_ExcelAdditions                = "ExcelAdditions";

        internal const string FeatureName_GanttViewCustomColumns        = "GanttView Custom Columns";
        /// <summary>
        /// The value does not contain the parent's exact text as a prefix, so matching on a prefix
        /// of the parent value will not find this sub-feature.
        /// </summary>
        internal const string SubFeatureName_GanttViewCustomColumns_Sorting = "GanttView Custom Columns Sorting";
        internal const string FeatureName_ExcelShapesSupport            = "ExcelShapesSupport";
        internal const string FeatureName_IGGrammar            = "IGGrammar";
		internal const string FeatureName_WinGridEmptyRowAlternateAppearance = "WinGrid EmptyRow Alternate Appearance";
        #endregion //Version_11_2

        #region Version_12_1
        internal const string Version_12_1 = "12.1";

        internal const string FeatureName_GanttViewPrinting = "UltraGanttView Printing";
        internal const string FeatureName_WinGridExternalSummaryCalculations = "WinGrid External Summary Calculations";
        internal const string FeatureName_ExcelTables = "ExcelTables";
        internal const string FeatureName_ExcelCellFormats = "ExcelCellFormats";
        internal const string FeatureName_ExcelGetCellByName = "ExcelGetCellByName";
        internal const string FeatureName_WinGridEmptyMessage = "WinGrid Empty Message";
        internal const string FeatureName_WinGridExternalFiltering = "WinGrid External Filtering";
        #endregion // Version_12_1

        #region Version_12_2
        internal const string Version_12_2 = "12.2";
        internal const string FeatureName_SetScrollBarHeightAndWidthImplementation = "Set ScrollBar Height and Width Implementation";
        #endregion // Version_12_2

        #region Version_13_1
        /// <summary>
        /// This region nests a separate TouchSupport region that holds one feature with its two
        /// sub-features; the other 13.1 features follow it at the outer level.
        /// </summary>
        internal const string Version_13_1 = "13.1";

        #region TouchSupport
        internal const string FeatureName_TouchSupport = "Touch Support";
        internal const string SubFeatureName_TouchSupport_WindowsTouchFriendlyMetrics = "Touch Friendly Metrics";
        internal const string SubFeatureName_TouchSupport_Panning = "Panning";
        #endregion //TouchSupport

        internal const string FeatureName_WinGridGroupByRowHotTracking = "WinGrid GroupByRow HotTracking";

		internal const string FeatureName_GanttView_TimelineTaskPositioning = "GanttView_TimelineTaskPositioning";

		internal const string FeatureName_DayView_ScrollableAllDayEventArea = "DayView_ScrollableAllDayEventArea";
		internal const string FeatureName_DesktopAlertOpenWindows = "DesktopAlert Open Windows";

		internal const string FeatureName_WinGrid_DataErrorInfo = "WinGrid_DataErrorInfo";
        internal const string FeatureName_ValueList_AutoSuggestHighlightAppearance
                                                                        = "ValueList_AutoSuggestHighlightAppearance";
        internal const string FeatureName_Label_AutoEllipsis = "Label AutoEllipsis";
        #endregion //Version_13_1

        #region Version_13_2
        internal const string Version_13_2 = "13.2";
        internal const string FeatureName_UltraRadialMenu = "UltraRadialMenu";
        internal const string FeatureName_UltraLiveTileView = "UltraLiveTileView";
        /// <summary>
        /// The value names a release year rather than repeating the field's suffix, so text
        /// searches for the field name will not find this value.
        /// </summary>
        internal const string FeatureName_Office2013Ribbon = "Office 2013";
        internal const string FeatureName_WinScrollBar_ScrollTips = "WinScrollBar_ScrollTips";
        internal const string FeatureName_UltraTreePrinting = "Tree Printing";
        internal const string FeatureName_TouchRibbon = "Touch Ribbon";
        internal const string FeatureName_WinGrid_PageBreaksWhenPrinting = "Page Breaks When Printing";
        internal const string FeatureName_ExcelHyperlinks = "ExcelHyperlinks";
        #endregion //Version_13_2

        #region Version_14_1
        internal const string Version_14_1 = "14.1";
        internal const string FeatureName_Editors_SpinButtonAcceleration = "Editors_SpinButtonAcceleration";
        internal const string FeatureName_RightToLeft = "RightToLeft";
        internal const string FeatureName_UltraPivotGrid = "UltraPivotGrid";
        internal const string FeatureName_RibbonTabItemDisplayStyle = "Ribbon_Tab_Item_DisplayStyle";
        internal const string FeatureName_UltraToolbarsManager_ToolSortingPrecedence = "UltraToolbarsManager_Tool_Sorting_Precedence";
        #endregion //Version_14_1

        #region Version_14_2
        internal const string Version_14_2 = "14.2";
        internal const string FeatureName_UltraCarousel = "UltraCarousel";
        internal const string FeatureName_FlatDataSource = "FlatDataSource";
        internal const string FeatureName_ExcelProtection = "ExcelProtection";
        #endregion //Version_14_2

        #region Version_15_1

        internal const string Version_15_1 = "15.1";
        /// <summary>
        /// Unlike most entries, this value keeps the FeatureName_ prefix inside the string itself,
        /// so it equals the field's full identifier.
        /// </summary>
        internal const string FeatureName_AnimatedGIFSupport = "FeatureName_AnimatedGIFSupport";
        internal const string FeatureName_WordBulletLists = "WordBulletLists";
        internal const string FeatureName_UltraDockManagerCloseButtonLocation = "Dock_CloseButtonLocation";
        #endregion //Version_15_1

        #region Version_15_2

        internal const string Version_15_2 = "15.2";
        internal const string FeatureName_DataValidation = "DataValidation";
        internal const string FeatureName_Office2013Theming = "Office2013_Theming";
        internal const string FeatureName_UltraSpreadsheet = "UltraSpreadsheet";
        internal const string FeatureName_WinGrid_SummaryRowHeight = "WinGrid_SummaryRowHeight";
        /// <summary>
        /// The value alone carries no feature prefix; without the field name it does not say which
        /// control it belongs to.
        /// </summary>
        internal const string FeatureName_UltraMessageBox_WindowsLocation = "Windows_Location";
        internal const string FeatureName_OLAP_DataAdapter = "OLAP_DataAdapter";
        internal const string FeatureName_UltraToolbarsManager_Notifications = "Notifications";
        #endregion //Version_15_2

        #region Version_16_1

        internal const string Version_16_1 = "16.1";
        internal const string FeatureName_GridExpandCollapseChildBands = "GridExpandCollapseChildBands";
        internal const string FeatureName_GridCollapsibleColumnGroups = "GridCollapsibleColumnGroups";
        internal const string FeatureName_AutoEditMode = "AutoEditMode";
        #endregion //Version_16_1

        #region Version_16_2

        internal const string Version_16_2 = "16.2";
        internal const string FeatureName_UltraOfficeNavBar = "UltraOfficeNavBar";
        internal const string FeatureName_NewUltraColorPicker = "NewUltraColorPicker";
        internal const string FeatureName_UltraZoomPanel = "UltraZoomPanel";

        #endregion //Version_16_2
    }


	#region TypedPropertyChangeListener

	/// <summary>
	/// Receives notice of a property change. TItem is the object that changed and TProperty
	/// identifies which property changed, so one listener can tell changes apart without parsing
	/// strings.
	/// </summary>
	internal interface ITypedPropertyChangeListener<TItem, TProperty>
	{
		/// <summary>
		/// extraInfo is typed as object, so any detail beyond item and property must be cast by the
		/// receiver; a sender may pass null when it has nothing to add.
		/// </summary>
		void OnPropertyValueChanged( TItem dataItem, TProperty property, object extraInfo );
	}
	#endregion // TypedPropertyChangeListener

	#region TypedSupportPropertyChangeNotifications

	/// <summary>
	/// Implemented by the object that raises typed property changes; it keeps the set of listeners
	/// that OnPropertyValueChanged is called on.
	/// </summary>
	internal interface ITypedSupportPropertyChangeNotifications<TItem, TProperty>
	{
		/// <summary>
		/// The bool is passed by the caller at registration, so each listener can be added with its
		/// own choice of weak or strong reference.
		/// </summary>
		void AddListener(ITypedPropertyChangeListener<TItem, TProperty> listener, bool useWeakReference);
		/// <summary>
		/// RemoveListener takes no reference flag, so an implementation must find the listener
		/// however it was added.
		/// </summary>
		void RemoveListener(ITypedPropertyChangeListener<TItem, TProperty> listener);
	}
	#endregion // TypedSupportPropertyChangeNotifications

	#region ValueChangeListener

	/// <summary>
	/// A coarser listener that learns only which item changed, with no property or extra data; it
	/// fits callers that react to any change the same way.
	/// </summary>
	internal interface IValueChangeListener<TItem>
	{
		void OnValueChanged(TItem dataItem);
	}
	#endregion // ValueChangeListener
}
