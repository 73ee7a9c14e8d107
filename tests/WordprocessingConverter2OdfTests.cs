/*
 * Runs WordprocessingML fragments through the WordprocessingConverter2Odf stylesheet and checks
 * the office:styles element it writes. Convert wraps each fragment in a w:body, transforms it and
 * parses the result. Run narrows that result to the single text-properties element made from one
 * w:rPr. Written lists the attribute local names that were written, so a test can assert both
 * which attributes appear and their order.
 */
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using Xunit;

public class WordprocessingConverter2OdfTests {
    
    /// <summary>
    /// Adding a local name to one of these builds the qualified name used to look up output
    /// attributes. Fo covers colour, shadow, size and language, and Text covers text:display.
    /// </summary>
    private static readonly XNamespace Style = "urn:oasis:names:tc:opendocument:xmlns:style:1.0";
    private static readonly XNamespace Fo = "urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0";
    private static readonly XNamespace Text = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";
    
    // Transforms a w:body holding this content and returns the office:styles element.
    private static XElement Convert(string content) {
        XslCompiledTransform transform = new XslCompiledTransform();
        // The stylesheet is loaded on every call, so no transform state carries from one case to
        // the next.
        transform.Load(typeof(WordprocessingConverter2Odf));
        StringWriter output = new StringWriter();
        // Only the w prefix is declared on the body, so fragments may use w: freely, but any other
        // prefix must be declared inline, as the x:color case does.
        string document = "<w:body xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\">" + content + "</w:body>";
        // The null argument list means the stylesheet runs with no parameters. XElement.Parse
        // fails unless the output is one well-formed root element.
        transform.Transform(XmlReader.Create(new StringReader(document)), null, output);
        return XElement.Parse(output.ToString());
    }
    
    // The style:text-properties element written for one w:rPr holding these properties.
    private static XElement Run(string properties) {
        // Single throws when the w:rPr yields no element or more than one, so every Run-based test
        // also proves that exactly one properties element was written.
        return Convert("<w:rPr>" + properties + "</w:rPr>").Elements().Single();
    }
    
    private static string[] Written(XElement element) {
        // Namespace declarations are dropped so that xmlns attributes on the output don't count as
        // written properties. Comparing local names ignores prefixes but keeps document order.
        return element.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => a.Name.LocalName).ToArray();
    }
    
    [Fact]
    public void WritesOnePropertiesElementPerParagraphAndRunProperties() {
        // The empty w:rPr inside w:pPr still yields its own text-properties element, which makes
        // three children in all. The run's element must stay bare, so neither w:b nor a color
        // element outside the w namespace may write anything.
        XElement styles = Convert("<w:p><w:pPr><w:rPr/></w:pPr><w:r><w:rPr><w:b/><x:color xmlns:x=\"urn:x\" w:val=\"FF0000\"/></w:rPr></w:r></w:p>");
        Assert.Equal(XName.Get("styles", "urn:oasis:names:tc:opendocument:xmlns:office:1.0"), styles.Name);
        Assert.Equal(new[] { Style + "paragraph-properties", Style + "text-properties", Style + "text-properties" }, styles.Elements().Select(e => e.Name));
        Assert.Empty(Written(styles.Elements().Last()));
    }
    
    [Theory]
    [InlineData("tbRl", "tb-rl")]
    [InlineData("tbRlV", "tb-rl")]
    [InlineData("lrTb", "lr-tb")]
    [InlineData("lrTbV", "lr-tb")]
    [InlineData("btLr", "")]
    public void TextDirectionGivesWritingMode(string value, string mode) {
        // The V variants map like their plain forms. For btLr the expected "" means the attribute
        // is present but empty, because a missing attribute would cast to null.
        XElement paragraph = Convert("<w:pPr><w:textDirection w:val=\"" + value + "\"/></w:pPr>").Elements().Single();
        Assert.Equal(mode, (string)paragraph.Attribute(Style + "writing-mode"));
    }
    
    [Theory]
    [InlineData("<w:outline/>", "true")]
    [InlineData("<w:outline w:val=\"on\"/>", "true")]
    [InlineData("<w:outline w:val=\"off\"/>", "false")]
    [InlineData("<w:outline w:val=\"0\"/>", "false")]
    public void OutlineToggles(string properties, string outline) {
        // A bare w:outline counts as on; "off" and "0" both give "false".
        Assert.Equal(outline, (string)Run(properties).Attribute(Style + "text-outline"));
    }
    
    [Fact]
    public void ShadowToggles() {
        // Unlike emboss and vanish, a shadow that is switched off still writes an attribute, with
        // the value "none".
        Assert.Equal("#000000 0.2em 0.2em", (string)Run("<w:shadow/>").Attribute(Fo + "text-shadow"));
        Assert.Equal("none", (string)Run("<w:shadow w:val=\"false\"/>").Attribute(Fo + "text-shadow"));
    }
    
    [Fact]
    public void EmbossGivesEmbossedRelief() {
        Assert.Equal("embossed", (string)Run("<w:emboss/>").Attribute(Style + "font-relief"));
    }
    
    [Fact]
    public void ImprintGivesEngravedRelief() {
        Assert.Equal("engraved", (string)Run("<w:imprint w:val=\"1\"/>").Attribute(Style + "font-relief"));
    }
    
    [Fact]
    public void VanishHidesText() {
        Assert.Equal("none", (string)Run("<w:vanish/>").Attribute(Text + "display"));
    }
    
    [Fact]
    public void TogglesSwitchedOffAndKerningWithoutANumberWriteNothing() {
        // Each of these must leave the element with no attributes, including w:kern with a zero
        // value and w:kern with no value.
        Assert.Empty(Written(Run("<w:emboss w:val=\"off\"/><w:imprint w:val=\"false\"/><w:vanish w:val=\"0\"/><w:kern w:val=\"0\"/><w:kern/>")));
    }
    
    [Theory]
    [InlineData("dot", "dot above")]
    [InlineData("sesame", "none")]
    public void EmphasisMark(string value, string emphasis) {
        // Any mark other than dot, such as sesame, is expected to write "none".
        Assert.Equal(emphasis, (string)Run("<w:em w:val=\"" + value + "\"/>").Attribute(Style + "text-emphasize"));
    }
    
    [Theory]
    [InlineData("yellow", "#FFFF00")]
    [InlineData("pink", "transparent")]
    public void HighlightGivesBackgroundColor(string value, string color) {
        // A highlight name outside the mapped set, such as pink, falls back to "transparent".
        Assert.Equal(color, (string)Run("<w:highlight w:val=\"" + value + "\"/>").Attribute(Fo + "background-color"));
    }
    
    [Fact]
    public void ColorGivesFontColor() {
        XElement run = Run("<w:color w:val=\"FF0000\"/>");
        Assert.Equal(new[] { "color" }, Written(run));
        Assert.Equal("#FF0000", (string)run.Attribute(Fo + "color"));
    }
    
    [Fact]
    public void AutoColorUsesWindowFontColorAndAbsentColorWritesNothing() {
        // For "auto", only use-window-font-color is written and no fo:color is added. A w:color
        // with no w:val writes nothing.
        Assert.Equal(new[] { "use-window-font-color" }, Written(Run("<w:color w:val=\"auto\"/>")));
        Assert.Empty(Written(Run("<w:color/>")));
    }
    
    [Fact]
    public void LangSplitsLanguageAndCountry() {
        XElement run = Run("<w:lang w:val=\"en-US\" w:bidi=\"ar-SA\"/>");
        // Latin language and country come first, then the w:bidi pair as the complex-script
        // language and country.
        Assert.Equal(new[] { "language", "country", "language-complex", "country-complex" }, Written(run));
        Assert.Equal("en", (string)run.Attribute(Fo + "language"));
        Assert.Equal("US", (string)run.Attribute(Fo + "country"));
        Assert.Equal("ar", (string)run.Attribute(Style + "language-complex"));
        Assert.Equal("SA", (string)run.Attribute(Style + "country-complex"));
    }
    
    [Fact]
    public void LangWritesOnlyThePairsItsAttributesGive() {
        // The tag splits at its first hyphen only, so "zh-Hant-TW" gives "zh" and "Hant-TW", and
        // attributes that are absent give no pair.
        XElement run = Run("<w:lang w:eastAsia=\"zh-Hant-TW\"/>");
        Assert.Equal(new[] { "language-asian", "country-asian" }, Written(run));
        Assert.Equal("zh", (string)run.Attribute(Style + "language-asian"));
        Assert.Equal("Hant-TW", (string)run.Attribute(Style + "country-asian"));
    }
    
    [Fact]
    public void WidthGivesTextScalePercentage() {
        // The w:w value is copied with a percent sign, so 150 gives "150%".
        Assert.Equal("150%", (string)Run("<w:w w:val=\"150\"/>").Attribute(Style + "text-scale"));
    }
    
    [Fact]
    public void KernGivesLetterKerning() {
        Assert.Equal("true", (string)Run("<w:kern w:val=\"16\"/>").Attribute(Style + "letter-kerning"));
    }
    
    [Theory]
    [InlineData("", null)]
    [InlineData("<w:rFonts w:hint=\"cs\"/>", null)]
    [InlineData("<w:rFonts w:hint=\"eastAsia\"/>", "10.5pt")]
    [InlineData("<w:rFonts w:eastAsia=\"MS Mincho\"/>", "10.5pt")]
    public void SizeGivesFontSizeInPoints(string fonts, string asian) {
        // w:sz counts half-points: 21 / 2 gives 10.5pt. The Asian size follows only from an
        // eastAsia hint or an eastAsia font, not from a cs hint.
        XElement run = Run(fonts + "<w:sz w:val=\"21\"/>");
        Assert.Equal("10.5pt", (string)run.Attribute(Fo + "font-size"));
        Assert.Equal(asian, (string)run.Attribute(Style + "font-size-asian"));
    }
    
    [Fact]
    public void ComplexSizeGivesComplexFontSize() {
        Assert.Equal("12pt", (string)Run("<w:szCs w:val=\"24\"/>").Attribute(Style + "font-size-complex"));
        // 24 half-points give 12pt. A w:szCs with no value still writes the attribute, but empty.
        Assert.Equal("", (string)Run("<w:szCs/>").Attribute(Style + "font-size-complex"));
    }
    
    [Fact]
    public void EastAsianLayoutCombinesLinesInBrackets() {
        // Square brackets give "[" and "]" as the start and end characters.
        XElement run = Run("<w:eastAsianLayout w:combine=\"lines\"/><w:combineBrackets>square</w:combineBrackets>");
        Assert.Equal("lines", (string)run.Attribute(Style + "text-combine"));
        Assert.Equal("[", (string)run.Attribute(Style + "text-combine-start-char"));
        Assert.Equal("]", (string)run.Attribute(Style + "text-combine-end-char"));
    }
    
    [Fact]
    public void BracketChoice() {
        // With two w:combineBrackets elements, the later one (angle) sets the characters.
        XElement both = Run("<w:eastAsianLayout w:combine=\"lines\"/><w:combineBrackets>round</w:combineBrackets><w:combineBrackets>angle</w:combineBrackets>");
        Assert.Equal("<", (string)both.Attribute(Style + "text-combine-start-char"));
        Assert.Equal(">", (string)both.Attribute(Style + "text-combine-end-char"));
        // Without brackets, only text-combine is written. When combine is "none", nothing is
        // written, even if brackets are given.
        Assert.Equal(new[] { "text-combine" }, Written(Run("<w:eastAsianLayout w:combine=\"lines\"/>")));
        Assert.Empty(Written(Run("<w:eastAsianLayout w:combine=\"none\"/><w:combineBrackets>round</w:combineBrackets>")));
    }
}
