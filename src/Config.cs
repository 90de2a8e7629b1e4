/*
 * Reads an XML settings file into plain objects with XmlSerializer, then builds one image from the
 * result. Load opens the file read-only and deserializes a root element named GraphicWorks.config
 * into a Config with its nested Defaults, Dates, Erase, language, brush-list and Mousemode
 * objects. It then calls LinkAndTransform, which loads the image of the brush list's first Element
 * into the missing field. Members marked XmlIgnore are skipped by the serializer and hold only
 * what code assigns after loading. Apart from Load, LinkAndTransform and the brush list's
 * GetElement and Length, the classes are get/set properties with no checks.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace GraphicWorks {
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(IsNullable=false,Namespace="",ElementName="GraphicWorks.config")]
	public partial class Config {
		
		/// <summary>
		/// Set only by the serializer. LinkAndTransform needs this object, its BrushList and at
		/// least one Element to be present, or it throws before returning a Config.
		/// </summary>
		private ConfigDefaults defaultsField;
		
		/// <summary>
		/// Language and Theme stay null when their elements are absent, and the text is kept
		/// exactly as read.
		/// </summary>
		private string languageField;
		
		private string themeField;
		
		/// <summary>
		/// Every bool here is parsed with XML schema rules, so only true, false, 1 or 0 are
		/// accepted. An absent element leaves false.
		/// </summary>
		private bool fullscreenField;
		
		/// <summary>
		/// Width and height are stored as plain integers with no range check. An absent element
		/// leaves 0.
		/// </summary>
		private int fullscreenWidthField;
		
		private int fullscreenHeightField;
		
		/// <summary>
		/// The MousemodeSetting type has no members, so this is null when the element is absent and
		/// an empty object when it is present.
		/// </summary>
		private MousemodeSetting mousemodeField;
		
		private bool doneTipOfTheDayField;
		
		/// <summary>
		/// Form Unqualified means child elements carry no namespace, so the file uses bare element
		/// names that match the property names.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ConfigDefaults Defaults {
			get {
				return this.defaultsField;
			}
			set {
				this.defaultsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Language {
			get {
				return this.languageField;
			}
			set {
				this.languageField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Theme {
			get {
				return this.themeField;
			}
			set {
				this.themeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool Fullscreen {
			get {
				return this.fullscreenField;
			}
			set {
				this.fullscreenField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int FullscreenWidth {
			get {
				return this.fullscreenWidthField;
			}
			set {
				this.fullscreenWidthField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int FullscreenHeight {
			get {
				return this.fullscreenHeightField;
			}
			set {
				this.fullscreenHeightField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MousemodeSetting Mousemode {
			get {
				return this.mousemodeField;
			}
			set {
				this.mousemodeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool DoneTipOfTheDay {
			get {
				return this.doneTipOfTheDayField;
			}
			set {
				this.doneTipOfTheDayField = value;
			}
		}

		// filled in on load, not present in xml
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Bitmap missing;

		// loads Config from file loc
		public static Config Load(string loc) {
			// FileMode.Open throws if the file does not exist. The using block closes the stream
			// on return, and also when deserializing or linking throws.
			using (FileStream fs = new FileStream(loc, FileMode.Open, FileAccess.Read)) {
				// XML deserialization
				XmlSerializer s = new XmlSerializer(typeof(Config));
				// Deserialize throws InvalidOperationException when the XML is malformed or the
				// root element is not GraphicWorks.config, so no partly built Config escapes.
				Config c = (Config)(s.Deserialize(fs));
				// This call must come after deserializing because it reads Defaults.BrushList. A
				// Config built any other way has a null missing until this call is made.
				c.LinkAndTransform();

				return c;
			}
		}

		// Links secondary instances to the object graph and transforms the settings into the representation GraphicWorks expects
		public void LinkAndTransform() {
			// The path is joined by string concatenation rather than Path.Combine, so Element 0's
			// Path must be relative to Application.StartupPath. For example, a startup folder
			// C:\App and a Path of brushes\a.png give C:\App\brushes\a.png. If that file is
			// absent, the Bitmap constructor throws.
			this.missing = 
				new System.Drawing.Bitmap(
					Application.StartupPath + Path.DirectorySeparatorChar +
						this.Defaults.BrushList.GetElement(0).Path
				);
		}
	}

	#region Deserialization classes
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ConfigDefaults {
		
		private string userNameField;
		
		/// <summary>
		/// Holds three format strings kept as text. Nothing in these classes applies them.
		/// </summary>
		private ConfigDefaultsDates datesField;
		
		/// <summary>
		/// The two language blocks have the same shape but are separate types, so each maps to its
		/// own element name.
		/// </summary>
		private ConfigDefaultsLanguage20x20Ascii4x5kis4x4trans language20x20ascii4x5kis4x4transField;
		
		private ConfigDefaultsLanguage26x16trans15x13kut13x14Cn10x10BarKana language26x16trans15x13kut13x14Cn10x10BarKanaField;
		
		/// <summary>
		/// Config.LinkAndTransform reads this list and takes the image of its first Element for
		/// Config.missing.
		/// </summary>
		private ConfigDefaultsBrushList brushListField;
		
		private string mascotCharField;

		/// <summary>
		/// Colours are kept as unsigned 32-bit numbers. The XML must hold a plain decimal integer
		/// from 0 to 4294967295, or deserialization fails.
		/// </summary>
		private uint leftTricolorField;
		private uint rightTricolorField;
		
		/// <summary>
		/// The brush names are stored as text. Nothing here checks them against BrushList.
		/// </summary>
		private string rightBrushField;
		
		private string leftBrushField;

		/// <summary>
		/// Stored as read, and null when absent.
		/// </summary>
		private string lastImagePathField;

		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string UserName {
			get {
				return this.userNameField;
			}
			set {
				this.userNameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ConfigDefaultsDates Dates {
			get {
				return this.datesField;
			}
			set {
				this.datesField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ConfigDefaultsLanguage20x20Ascii4x5kis4x4trans Language20x20ascii4x5kis4x4trans {
			get {
				return this.language20x20ascii4x5kis4x4transField;
			}
			set {
				this.language20x20ascii4x5kis4x4transField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ConfigDefaultsLanguage26x16trans15x13kut13x14Cn10x10BarKana Language26x16trans15x13kut13x14Cn10x10BarKana {
			get {
				return this.language26x16trans15x13kut13x14Cn10x10BarKanaField;
			}
			set {
				this.language26x16trans15x13kut13x14Cn10x10BarKanaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ConfigDefaultsBrushList BrushList {
			get {
				return this.brushListField;
			}
			set {
				this.brushListField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string MascotChar {
			get {
				return this.mascotCharField;
			}
			set {
				this.mascotCharField = value;
			}
		}
		

		private string mascotTypeField;
		
		/// <summary>
		/// Decimals are parsed culture-invariantly, so the file needs a dot as the decimal
		/// separator whatever the machine's language settings.
		/// </summary>
		private decimal widthField;
		
		private decimal heightField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string MascotType {
			get {
				return this.mascotTypeField;
			}
			set {
				this.mascotTypeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Width {
			get {
				return this.widthField;
			}
			set {
				this.widthField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Height {
			get {
				return this.heightField;
			}
			set {
				this.heightField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint LeftTricolor {
			get {
				return this.leftTricolorField;
			}
			set {
				this.leftTricolorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint RightTricolor {
			get {
				return this.rightTricolorField;
			}
			set {
				this.rightTricolorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RightBrush {
			get {
				return this.rightBrushField;
			}
			set {
				this.rightBrushField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string LeftBrush {
			get {
				return this.leftBrushField;
			}
			set {
				this.leftBrushField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string LastImagePath {
			get {
				return this.lastImagePathField;
			}
			set {
				this.lastImagePathField = value;
			}
		}

		/// <summary>
		/// Stays null when the Erase element is absent.
		/// </summary>
		private ConfigDefaultsErase erase;
		
		/// <summary>
		/// Control is not a serializable type, so its property is left out of the XML.
		/// </summary>
		private Control doubleWideCursor;
		
		private Bitmap doubleWideCursorImage;

		private int positionMode;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ConfigDefaultsErase Erase {
			get {
				return this.erase;
			}
			set {
				this.erase = value;
			}
		}
		
		/// <summary>
		/// XmlIgnore keeps the serializer away from this property, so it is null after Load until
		/// code assigns it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Control DoubleWideCursor {
			get {
				return this.doubleWideCursor;
			}
			set {
				this.doubleWideCursor = value;
			}
		}
		
		/// <summary>
		/// A Bitmap can't be held in the XML either, so this is left out too.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Bitmap DoubleWideCursorImage {
			get {
				return this.doubleWideCursorImage;
			}
			set {
				this.doubleWideCursorImage = value;
			}
		}

		/// <summary>
		/// Even without an attribute, XmlSerializer maps this public read/write property to a
		/// PositionMode element. An absent element leaves 0.
		/// </summary>
		public int PositionMode {
			get {
				return this.positionMode;
			}
			set {
				this.positionMode = value;
			}
		}
	}
	
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ConfigDefaultsDates {
		
		/// <summary>
		/// Three format strings kept as text, each null when its element is absent.
		/// </summary>
		private string format1Field;
		
		private string format2Field;
		
		private string format3Field;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Format1 {
			get {
				return this.format1Field;
			}
			set {
				this.format1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Format2 {
			get {
				return this.format2Field;
			}
			set {
				this.format2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Format3 {
			get {
				return this.format3Field;
			}
			set {
				this.format3Field = value;
			}
		}
	}
	
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ConfigDefaultsErase {
		
		/// <summary>
		/// The edges are decimals and may hold fractions. Nothing here checks that Left is below
		/// Right or that Top is below Bottom.
		/// </summary>
		private decimal leftField;
		
		private decimal topField;
		
		private decimal rightField;
		
		private decimal bottomField;
		
		/// <summary>
		/// Parsed as an unsigned decimal integer, like the other colour fields.
		/// </summary>
		private uint colorField;
		
		private bool customField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Left {
			get {
				return this.leftField;
			}
			set {
				this.leftField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Top {
			get {
				return this.topField;
			}
			set {
				this.topField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Right {
			get {
				return this.rightField;
			}
			set {
				this.rightField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Bottom {
			get {
				return this.bottomField;
			}
			set {
				this.bottomField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint Color {
			get {
				return this.colorField;
			}
			set {
				this.colorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool Custom {
			get {
				return this.customField;
			}
			set {
				this.customField = value;
			}
		}
	}
	
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ConfigDefaultsLanguage20x20Ascii4x5kis4x4trans {
		
		/// <summary>
		/// Foreground and background colours are unsigned integers stored exactly as written in the
		/// file.
		/// </summary>
		private uint foregroundColorField;
		
		private uint backgroundColorField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint ForegroundColor {
			get {
				return this.foregroundColorField;
			}
			set {
				this.foregroundColorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint BackgroundColor {
			get {
				return this.backgroundColorField;
			}
			set {
				this.backgroundColorField = value;
			}
		}

		private decimal widthField;
		
		private decimal heightField;
		
		/// <summary>
		/// TLX, TLY and Size are plain integers stored as read, with no range check.
		/// </summary>
		private int tlxField;
		
		private int tlyField;
		
		private int sizeField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Width {
			get {
				return this.widthField;
			}
			set {
				this.widthField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Height {
			get {
				return this.heightField;
			}
			set {
				this.heightField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TLX {
			get {
				return this.tlxField;
			}
			set {
				this.tlxField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TLY {
			get {
				return this.tlyField;
			}
			set {
				this.tlyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Size {
			get {
				return this.sizeField;
			}
			set {
				this.sizeField = value;
			}
		}
	}
	
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ConfigDefaultsLanguage26x16trans15x13kut13x14Cn10x10BarKana {
		
		/// <summary>
		/// Same members as ConfigDefaultsLanguage20x20Ascii4x5kis4x4trans. They are kept as two
		/// types so that each element name maps separately.
		/// </summary>
		private uint foregroundColorField;

		private uint backgroundColorField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint ForegroundColor {
			get {
				return this.foregroundColorField;
			}
			set {
				this.foregroundColorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint BackgroundColor {
			get {
				return this.backgroundColorField;
			}
			set {
				this.backgroundColorField = value;
			}
		}

		private decimal widthField;
		
		private decimal heightField;
		
		private int tlxField;
		
		private int tlyField;
		
		private int sizeField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Width {
			get {
				return this.widthField;
			}
			set {
				this.widthField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Height {
			get {
				return this.heightField;
			}
			set {
				this.heightField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TLX {
			get {
				return this.tlxField;
			}
			set {
				this.tlxField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TLY {
			get {
				return this.tlyField;
			}
			set {
				this.tlyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Size {
			get {
				return this.sizeField;
			}
			set {
				this.sizeField = value;
			}
		}
	}
	
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ConfigDefaultsBrushList {
		
		private int idField;
		
		/// <summary>
		/// Filled from the repeated Element children in document order. GetElement and Length read
		/// this field directly.
		/// </summary>
		private ExportedBrush[] elementField;
		int? defaultBrush;

		/// <summary>
		/// A nullable int with no attribute. XmlSerializer still maps it to a DefaultBrush element,
		/// and it stays null when that element is absent.
		/// </summary>
		public int? DefaultBrush {
			get {
				return this.defaultBrush;
			}
			set {
				this.defaultBrush = value;
			}
		}
		
		/// <summary>
		/// Read from an id attribute on the BrushList element, not from a child element.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		/// <summary>
		/// The item name Element with no wrapper means each brush is a direct Element child of
		/// BrushList.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Element", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ExportedBrush[] Element {
			get {
				return this.elementField;
			}
			set {
				this.elementField = value;
			}
		}

		/// <summary>
		/// Indexes the array directly with no checks of its own, so an index outside 0 to Length-1
		/// throws IndexOutOfRangeException. LinkAndTransform calls it with 0.
		/// </summary>
		public ExportedBrush GetElement(int index) {
			return elementField[index];
		}

		/// <summary>
		/// Reads the array's length directly, so it throws NullReferenceException if the array was
		/// never set.
		/// </summary>
		public int Length {
			get {
				return this.elementField.Length;
			}
		}
	}

	/// <summary>
	/// One brush of the BrushList; Path is its image file, relative to the program's folder.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ExportedBrush {
		/// <summary>
		/// A public field, which XmlSerializer maps just as it maps a property.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Path;
	}

	/// <summary>
	/// The Mousemode element; the program reads nothing from it.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class MousemodeSetting {
	}
	#endregion
}
