using WEBPconv.Properties;
using App.Resources2;

namespace WEBPconv
{
    //! コンフィグ構造体
    [System.Serializable]
    public class Config
    {
        /// <summary>
        /// Member order fixes the numbers behind each name. The constructor casts a stored integer
        /// to this type, so reordering changes which format a saved value means.
        /// </summary>
        public enum FormatType
        {
            JPEG,
            PNG,
            GIF,
            TIFF,
            BMP,
            WEBP
        }

        /// <summary>
        /// The constructor casts a stored integer to this type too, so inserting or reordering
        /// members shifts the preset that a given number selects.
        /// </summary>
        public enum PresetFormat
        {
            Default,
            Photo,
            Picture,
            Drawing,
            Icon,
            Text
        }

		/// <summary>
		/// Created when the type is first used, so the constructor's resource reads run at that
		/// point.
		/// </summary>
		private static Config _instance = new Config();

		private int _quality_level;

		private bool _transparency_effect;

		private bool _autofilter;

		private bool _lossless;

		private int _page;

		private FormatType _format;

		private int _jpeg_level;

		/// <summary>デスクトップに出力するかどうか</summary>
		private bool _savetodesktop;

		private int _compression_method;

		private PresetFormat _preset_format;

		private int _deblocking_filter;

		private bool _jpeglike;

		private bool _keep_metadata;

		private int _windows_size_width;

		private int _windows_size_height;

		private int _windows_position_x;

		private int _windows_position_y;

		private int _dither_strength;

		private bool _resize;

		private int _resize_height;

		private int _resize_width;

		private bool _alpha_cleanup;

		private bool _alpha4dec;

		private bool _EnableFilterForDec;

		/// <summary>
		/// Gets or sets the instance.
		/// </summary>
		/// <value>The instance.</value>
		public static Config Instance
		{
			get {
				return _instance;
			}
			// Replacing the instance does not update references already taken from the old getter;
			// those keep their old values.
			set {
				_instance = value;
			}
		}

		/// <summary>
		/// Gets or sets the quality_level.
		/// </summary>
		/// <value>The quality_level.</value>
		public int QualityLevel
		{
			get {
				return _quality_level;
			}
			// No range check here or in the other setters, so any int is stored as given.
			set {
				_quality_level = value;
			}
		}

		/// <summary>
		/// Gets or sets the transparency_effect.
		/// </summary>
		/// <value>The transparency_effect.</value>
		public bool TransparencyEffect
		{
			get {
				return _transparency_effect;
			}
			set {
				_transparency_effect = value;
			}
		}

		/// <summary>
		/// Gets or sets the autofilter.
		/// </summary>
		/// <value>The autofilter.</value>
		public bool Autofilter
		{
			get {
				return _autofilter;
			}
			set {
				_autofilter = value;
			}
		}

		/// <summary>
		/// Gets or sets the lossless.
		/// </summary>
		/// <value>The lossless.</value>
		public bool Lossless
		{
			get {
				return _lossless;
			}
			set {
				_lossless = value;
			}
		}

		/// <summary>
		/// Gets or sets the page.
		/// </summary>
		/// <value>
		/// The page.
		/// </value>
		public int SelectedPage
		{
			get {
				return _page;
			}
			set {
				_page = value;
			}
		}

		/// <summary>
		/// Gets or sets the format.
		/// </summary>
		/// <value>The format.</value>
		public FormatType ImageFormat
		{
			get {
				return _format;
			}
			set {
				_format = value;
			}
		}

		/// <summary>
		/// Gets or sets the jpeg_leve.
		/// </summary>
		/// <value>The jpeg_leve.</value>
		public int JpegLevel
		{
			get {
				return _jpeg_level;
			}
			set {
				_jpeg_level = value;
			}
		}
		/// <summary>
		/// Gets or sets the savetodesktop.
		/// </summary>
		/// <value>The savetodesktop.</value>
		public bool SavetoDesktop
		{
			get {
				return _savetodesktop;
			}
			set {
				_savetodesktop = value;
			}
		}

		/// <summary>
		/// Gets or sets the 圧縮方式
		/// </summary>
		/// <value>圧縮方式</value>
		public int CompressionMethod
		{
			get {
				return _compression_method;
			}
			set {
				_compression_method = value;
			}
		}

		/// <summary>
		/// Gets or sets the preset_format.
		/// </summary>
		/// <value>
		/// The preset_format.
		/// </value>
		public PresetFormat PpresetFormat
		{
			get {
				return _preset_format;
			}
			set {
				_preset_format = value;
			}
		}

		/// <summary>
		/// Gets or sets the deblocking_filter.
		/// </summary>
		/// <value>The deblocking_filter.</value>
		public int DeblockingFilter
		{
			get {
				return _deblocking_filter;
			}
			set {
				_deblocking_filter = value;
			}
		}

		/// <summary>
		/// Gets or sets the jpeglike.
		/// </summary>
		/// <value>The jpeglike.</value>
		public bool JpegLike
		{
			get {
				return _jpeglike;
			}
			set {
				_jpeglike = value;
			}
		}

		/// <summary>
		/// Gets or sets the keep_meta_data.
		/// </summary>
		/// <value>The keep_meta_data.</value>
		public bool KeepMetaData
		{
			get {
				return _keep_metadata;
			}
			set {
				_keep_metadata = value;
			}
		}

		/// <summary>
		/// Gets or sets the windows_size_width.
		/// </summary>
		/// <value>The windows_size_width.</value>
		public int WindowsSizeWidth
		{
			get {
				return _windows_size_width;
			}
			set {
				_windows_size_width = value;
			}
		}

		/// <summary>
		/// Gets or sets the windows_size_height.
		/// </summary>
		/// <value>The windows_size_height.</value>
		public int WindowsSizeHeight
		{
			get {
				return _windows_size_height;
			}
			set {
				_windows_size_height = value;
			}
		}

		/// <summary>
		/// Gets or sets the windows_position_x.
		/// </summary>
		/// <value>The windows_position_x.</value>
		public int WindowsPositionX
		{
			get {
				return _windows_position_x;
			}
			set {
				_windows_position_x = value;
			}
		}

		/// <summary>
		/// Gets or sets the windows_position_y.
		/// </summary>
		/// <value>The windows_position_y.</value>
		public int WindowsPositionY
		{
			get {
				return _windows_position_y;
			}
			set {
				_windows_position_y = value;
			}
		}

		/// <summary>
		/// Gets or sets the dither_strength.
		/// </summary>
		/// <value>The dither_strength.</value>
		public int DitherStrength
		{
			get {
				return _dither_strength;
			}
			set {
				_dither_strength = value;
			}
		}

		/// <summary>
		/// Gets or sets the resize.
		/// </summary>
		/// <value>The resize.</value>
		public bool Resize
		{
			get {
				return _resize;
			}
			set {
				_resize = value;
			}
		}

		/// <summary>
		/// Gets or sets the resize_heigh.
		/// </summary>
		/// <value>The resize_heigh.</value>
		public int ResizeHeight
		{
			get {
				return _resize_height;
			}
			set {
				_resize_height = value;
			}
		}

		/// <summary>
		/// Gets or sets the resize_width.
		/// </summary>
		/// <value>The resize_width.</value>
		public int ResizeWidth
		{
			get {
				return _resize_width;
			}
			set {
				_resize_width = value;
			}
		}

		/// <summary>
		/// Gets or sets the alpha_cleanup.
		/// </summary>
		/// <value>The alpha_cleanup.</value>
		public bool AlphaCleanup
		{
			get {
				return _alpha_cleanup;
			}
			set {
				_alpha_cleanup = value;
			}
		}

		public bool AlphaForDec
		{
			get {
				return _alpha4dec;
			}
			set {
				_alpha4dec = value;
			}
		}

		public bool EnableFilterForDec
		{
			get {
				return _EnableFilterForDec;
			}
			set {
				_EnableFilterForDec = value;
			}
		}

		/// <summary>
		/// Every default comes from a resource except the window position. Boolean fields become
		/// true for any nonzero value.
		/// </summary>
		public Config() {
			// Resize, transparency, autofilter, lossless, preset, deblocking, jpeglike, alpha
			// cleanup, page, alpha4dec and dither all read index 11. Changing that one entry
			// changes all of their defaults together.
			this._resize = ResourceData.GetInt32(11) != 0;
			this._quality_level = ResourceData.GetInt32(3);
			this._transparency_effect = ResourceData.GetInt32(11) != 0;
			this._autofilter = ResourceData.GetInt32(11) != 0;
			this._lossless = ResourceData.GetInt32(11) != 0;
			// An integer outside the enum range is not rejected by the cast. It yields an unnamed
			// FormatType value that a switch on the format will not match.
			this._format = (FormatType)ResourceData.GetInt32(2);
			// Shares index 3 with the quality level, so both levels start out equal.
			this._jpeg_level = ResourceData.GetInt32(3);
			this._savetodesktop = ResourceData.GetInt32(2) != 0;
			this._compression_method = ResourceData.GetInt32(4);
			// An out-of-range number gives an unnamed PresetFormat value rather than an exception.
			this._preset_format = (PresetFormat)ResourceData.GetInt32(11);
			this._deblocking_filter = ResourceData.GetInt32(11);
			this._jpeglike = ResourceData.GetInt32(11) != 0;
			this._alpha_cleanup = ResourceData.GetInt32(11) != 0;
			this._windows_size_width = ResourceData.GetInt32(19);
			this._windows_size_height = ResourceData.GetInt32(20);
			// Both coordinates start at -1 rather than at a resource value, unlike the window
			// size.
			this._windows_position_x = -1;
			this._windows_position_y = -1;
			// Width and height read the same index, so the default resize box is square.
			this._resize_width = ResourceData.GetInt32(8);
			this._resize_height = ResourceData.GetInt32(8);
			this._keep_metadata = ResourceData.GetInt32(2) != 0;
			this._page = ResourceData.GetInt32(11);
			this._alpha4dec = ResourceData.GetInt32(11) != 0;
			this._EnableFilterForDec = ResourceData.GetInt32(2) != 0;
			this._dither_strength = ResourceData.GetInt32(11);

		}
	}
}
