using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;
using p = System.Xml.Xsl.Runtime;


[GeneratedCode("System.Xml.Xsl.XslCompiledTransform", "4.0.0.0")]
public static partial class WordprocessingConverter2Odf {
    
    private static void Execute3_dir(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        XPathNavigator vcontext0 = null;
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("style", "writing-mode", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
        // The context is synced into a separate navigator so that MoveToAttribute never moves the
        // caller's navigator1.
        vcontext0 = p.XmlQueryRuntime.SyncToNavigator(vcontext0, navigator1);
        // An absent attribute gives null. null matches none of the branches, so the attribute is
        // written empty.
        string value0 = vcontext0.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? vcontext0.Value : null;
        if (string.Equals(value0, "lrTb")) {
            output.WriteStringUnchecked("lr-tb");
        }
        else if (string.Equals(value0, "lrTbV")) {
            output.WriteStringUnchecked("lr-tb");
        }
        else if (string.Equals(value0, "tbRl")) {
            output.WriteStringUnchecked("tb-rl");
        }
        else if (string.Equals(value0, "tbRlV")) {
            output.WriteStringUnchecked("tb-rl");
        }
        output.WriteEndAttribute();
    }
    
    private static void Execute4_outlinedText(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        XPathNavigator vcontext0 = null;
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("style", "text-outline", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
        vcontext0 = p.XmlQueryRuntime.SyncToNavigator(vcontext0, navigator1);
        string value0 = vcontext0.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? vcontext0.Value : null;
        string value2;
        if (string.Equals(value0, "off") || string.Equals(value0, "false") 
                    || (value0 != null && p.XsltConvert.ToDouble(value0) == 0)) {
            value2 = "false";
        }
        else if (string.Equals(value0, "on") || string.Equals(value0, "true") 
                    || (value0 != null && p.XsltConvert.ToDouble(value0) == 1)) {
            value2 = "true";
        }
        else {
            value2 = "true";
        }
        output.WriteStringUnchecked(value2);
        output.WriteEndAttribute();
    }
    
    private static void Execute5_textShadows(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        XPathNavigator vcontext0 = null;
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("fo", "text-shadow", "urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0");
        vcontext0 = p.XmlQueryRuntime.SyncToNavigator(vcontext0, navigator1);
        string value0 = vcontext0.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? vcontext0.Value : null;
        string value2;
        if (string.Equals(value0, "off") || string.Equals(value0, "false") 
                    || (value0 != null && p.XsltConvert.ToDouble(value0) == 0)) {
            value2 = "none";
        }
        else if (string.Equals(value0, "on") || string.Equals(value0, "true") 
                    || (value0 != null && p.XsltConvert.ToDouble(value0) == 1)) {
            value2 = "#000000 0.2em 0.2em";
        }
        else {
            value2 = "#000000 0.2em 0.2em";
        }
        output.WriteStringUnchecked(value2);
        output.WriteEndAttribute();
    }
    
    /// <summary>
    /// This writes a fixed value. Whether relief applies is decided by the caller, which invokes
    /// this only when the property is set.
    /// </summary>
    private static void Execute6_embossText(p.XmlQueryRuntime runtime) {
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("style", "font-relief", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
        output.WriteStringUnchecked("embossed");
        output.WriteEndAttribute();
    }
    
    private static void Execute7_imprintText(p.XmlQueryRuntime runtime) {
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("style", "font-relief", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
        output.WriteStringUnchecked("engraved");
        output.WriteEndAttribute();
    }
    
    /// <summary>
    /// Writes a fixed text:display value. The caller decides when hidden text applies.
    /// </summary>
    private static void Execute8_hidden(p.XmlQueryRuntime runtime) {
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("text", "display", "urn:oasis:names:tc:opendocument:xmlns:text:1.0");
        output.WriteStringUnchecked("none");
        output.WriteEndAttribute();
    }
    
    private static void Execute9_em(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        XPathNavigator vcontext0 = null;
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("style", "text-emphasize", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
        string value1;
        vcontext0 = p.XmlQueryRuntime.SyncToNavigator(vcontext0, navigator1);
        string value0 = vcontext0.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? vcontext0.Value : null;
        switch (value0) {
            case "circle":
                value1 = "circle above";
                break;
            case "comma":
                value1 = "accent above";
                break;
            case "dot":
                value1 = "dot above";
                break;
            case "underDot":
                value1 = "dot below";
                break;
            case "none":
                value1 = "none";
                break;
            // Unknown or absent emphasis values fall back to "none", just like an explicit "none".
            default:
                value1 = "none";
                break;
        }
        output.WriteStringUnchecked(value1);
        output.WriteEndAttribute();
    }
    
    private static void Execute10_background_color(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        XPathNavigator vcontext0 = null;
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("fo", "background-color", "urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0");
        string value1;
        vcontext0 = p.XmlQueryRuntime.SyncToNavigator(vcontext0, navigator1);
        string value0 = vcontext0.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? vcontext0.Value : null;
        switch (value0) {
            case "black":
                value1 = "#000000";
                break;
            case "blue":
                value1 = "#0000FF";
                break;
            case "cyan":
                value1 = "#00FFFF";
                break;
            case "darkBlue":
                value1 = "#000080";
                break;
            case "darkCyan":
                value1 = "#008080";
                break;
            case "darkGray":
                value1 = "#808080";
                break;
            case "darkGreen":
                value1 = "#008000";
                break;
            case "darkMagenta":
                value1 = "#800080";
                break;
            case "darkRed":
                value1 = "#800000";
                break;
            case "darkYellow":
                value1 = "#808000";
                break;
            case "green":
                value1 = "#00FF00";
                break;
            case "lightGray":
                value1 = "#C0C0C0";
                break;
            case "magenta":
                value1 = "#FF00FF";
                break;
            case "red":
                value1 = "#FF0000";
                break;
            case "white":
                value1 = "#FFFFFF";
                break;
            case "yellow":
                value1 = "#FFFF00";
                break;
            case "none":
                value1 = "transparent";
                break;
            // Unknown or absent highlight names fall back to "transparent", the same result as
            // "none".
            default:
                value1 = "transparent";
                break;
        }
        output.WriteStringUnchecked(value1);
        output.WriteEndAttribute();
    }
    
    private static void Execute11_formatSettings(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        InsertFormatSettings(runtime, navigator1);
    }
    
    private static void Execute12_txColor(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        XPathNavigator vcontext0 = null;
        XPathNavigator vcontext1 = null;
        XPathNavigator vcontext2 = null;
        p.XmlQueryOutput output = runtime.Output;
        vcontext0 = p.XmlQueryRuntime.SyncToNavigator(vcontext0, navigator1);
        // This condition and the one below are mutually exclusive: a non-"auto" value writes
        // fo:color, and "auto" writes use-window-font-color. An absent attribute writes neither.
        if (vcontext0.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) && !string.Equals(vcontext0.Value, "auto")) {
            output.WriteStartAttribute("fo", "color", "urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0");
            vcontext1 = p.XmlQueryRuntime.SyncToNavigator(vcontext1, navigator1);
            // The value is prefixed without checking it, so "FF0000" becomes "#FF0000".
            output.WriteStringUnchecked(("#" + 
                        (vcontext1.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? vcontext1.Value : "")));
            output.WriteEndAttribute();
        }
        vcontext2 = p.XmlQueryRuntime.SyncToNavigator(vcontext2, navigator1);
        if ((vcontext2.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) && string.Equals(vcontext2.Value, "auto"))) {
            output.WriteStartAttribute("style", "use-window-font-color", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
            output.WriteStringUnchecked("true");
            output.WriteEndAttribute();
        }
    }
    
    private static void Execute14_lang(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        XPathNavigator vcontext1 = null;
        XPathNavigator vcontext2 = null;
        p.XmlQueryOutput output = runtime.Output;
        vcontext1 = p.XmlQueryRuntime.SyncToNavigator(vcontext1, navigator1);
        if (vcontext1.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1))) {
            output.WriteStartAttribute("fo", "language", "urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0");
            vcontext2 = p.XmlQueryRuntime.SyncToNavigator(vcontext2, navigator1);
            // The split happens at the first hyphen. "en-US" gives language "en" and country "US",
            // and "zh-Hant-TW" gives "zh" and "Hant-TW". A value with no hyphen, such as "en",
            // gives empty strings for both.
            output.WriteStringUnchecked(p.XsltFunctions.SubstringBefore((vcontext2.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? vcontext2.Value : ""), "-"));
            output.WriteEndAttribute();
            output.WriteStartAttribute("fo", "country", "urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0");
            XPathNavigator vcontext3 = null;
            vcontext3 = p.XmlQueryRuntime.SyncToNavigator(vcontext3, navigator1);
            output.WriteStringUnchecked(p.XsltFunctions.SubstringAfter((vcontext3.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? vcontext3.Value : ""), "-"));
            output.WriteEndAttribute();
        }
        XPathNavigator vcontext4 = null;
        vcontext4 = p.XmlQueryRuntime.SyncToNavigator(vcontext4, navigator1);
        // The complex and Asian blocks repeat the same split on attributes 189 and 196. Each pair
        // is written only when its own attribute exists.
        if (vcontext4.MoveToAttribute(runtime.GetAtomizedName(189), runtime.GetAtomizedName(1))) {
            output.WriteStartAttribute("style", "language-complex", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
            XPathNavigator vcontext5 = null;
            vcontext5 = p.XmlQueryRuntime.SyncToNavigator(vcontext5, navigator1);
            output.WriteStringUnchecked(p.XsltFunctions.SubstringBefore((vcontext5.MoveToAttribute(runtime.GetAtomizedName(189), runtime.GetAtomizedName(1)) ? vcontext5.Value : ""), "-"));
            output.WriteEndAttribute();
            output.WriteStartAttribute("style", "country-complex", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
            XPathNavigator vcontext6 = null;
            vcontext6 = p.XmlQueryRuntime.SyncToNavigator(vcontext6, navigator1);
            output.WriteStringUnchecked(p.XsltFunctions.SubstringAfter((vcontext6.MoveToAttribute(runtime.GetAtomizedName(189), runtime.GetAtomizedName(1)) ? vcontext6.Value : ""), "-"));
            output.WriteEndAttribute();
        }
        XPathNavigator vcontext7 = null;
        vcontext7 = p.XmlQueryRuntime.SyncToNavigator(vcontext7, navigator1);
        if (vcontext7.MoveToAttribute(runtime.GetAtomizedName(196), runtime.GetAtomizedName(1))) {
            output.WriteStartAttribute("style", "language-asian", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
            XPathNavigator vcontext8 = null;
            vcontext8 = p.XmlQueryRuntime.SyncToNavigator(vcontext8, navigator1);
            output.WriteStringUnchecked(p.XsltFunctions.SubstringBefore((vcontext8.MoveToAttribute(runtime.GetAtomizedName(196), runtime.GetAtomizedName(1)) ? vcontext8.Value : ""), "-"));
            output.WriteEndAttribute();
            output.WriteStartAttribute("style", "country-asian", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
            XPathNavigator vcontext9 = null;
            vcontext9 = p.XmlQueryRuntime.SyncToNavigator(vcontext9, navigator1);
            output.WriteStringUnchecked(p.XsltFunctions.SubstringAfter((vcontext9.MoveToAttribute(runtime.GetAtomizedName(196), runtime.GetAtomizedName(1)) ? vcontext9.Value : ""), "-"));
            output.WriteEndAttribute();
        }
    }
    
    private static void Execute15_textScale(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("style", "text-scale", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
        XPathNavigator vcontext0 = null;
        vcontext0 = p.XmlQueryRuntime.SyncToNavigator(vcontext0, navigator1);
        // The value is a percentage. An absent attribute yields an empty text-scale.
        output.WriteStringUnchecked((vcontext0.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? vcontext0.Value + "%" : ""));
        output.WriteEndAttribute();
    }
    
    /// <summary>
    /// Writes a fixed value. The caller invokes this only when kerning applies.
    /// </summary>
    private static void Execute16_kerning(p.XmlQueryRuntime runtime) {
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("style", "letter-kerning", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
        output.WriteStringUnchecked("true");
        output.WriteEndAttribute();
    }
    
    private static void Execute17_fontSize(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        XPathNavigator vcontext1 = null;
        XPathNavigator vcontext2 = null;
        XPathNavigator vcontext3 = null;
        XPathNavigator vcontext4 = null;
        XPathNavigator vcontext5 = null;
        p.ElementContentIterator iterator1 = default(p.ElementContentIterator);
        p.ElementContentIterator iterator2 = default(p.ElementContentIterator);
        p.XmlQueryOutput output = runtime.Output;
        // Output is redirected into a temporary result tree while ConvertToMeasure runs. This lets
        // the converted size be read back once and written to both font-size and font-size-asian.
        runtime.StartRtfConstruction("file:///d:/pptTranslator/Excel/sustenance/sf1/source/Word/Converter/resources/oox2odf/2odf-styles.xsl", out output);
        p.XmlQueryNodeSequence input1 = null;
        input1 = p.XmlQueryNodeSequence.CreateOrReuse(input1);
        p.XmlQueryNodeSequence input0 = input1;
        vcontext1 = p.XmlQueryRuntime.SyncToNavigator(vcontext1, navigator1);
        if (vcontext1.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1))) {
            // If the attribute is absent, input1 stays empty and ConvertToMeasure receives an
            // empty sequence.
            input0.AddClone(vcontext1);
            input0 = input1;
        }
        ConvertToMeasure(runtime, input1, runtime.TextRtfConstruction("pt", "file:///d:/pptTranslator/Excel/sustenance/sf1/source/Word/Converter/resources/oox2odf/2odf-styles.xsl"));
        // EndRtfConstruction restores the real output. It must come before WriteStartAttribute, or
        // the attributes would go into the temporary tree.
        XPathNavigator navigator2 = runtime.EndRtfConstruction(out output);
        output.WriteStartAttribute("fo", "font-size", "urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0");
        output.WriteStringUnchecked(navigator2.Value);
        output.WriteEndAttribute();
        // There are two passes over the element children of navigator1's parent. The first looks
        // for attribute 197 equal to "eastAsia". The second runs only if that fails and accepts
        // any child that carries attribute 196. Either match adds font-size-asian with the same
        // converted value.
        bool isAsian = false;
        vcontext2 = p.XmlQueryRuntime.SyncToNavigator(vcontext2, navigator1);
        if (vcontext2.MoveToParent()) {
            iterator1.Create(vcontext2, runtime.GetAtomizedName(190), runtime.GetAtomizedName(1));
            while (iterator1.MoveNext()) {
                vcontext3 = p.XmlQueryRuntime.SyncToNavigator(vcontext3, iterator1.Current);
                if ((vcontext3.MoveToAttribute(runtime.GetAtomizedName(197), runtime.GetAtomizedName(1)) && string.Equals(vcontext3.Value, "eastAsia"))) {
                    isAsian = true;
                    break;
                }
            }
        }
        if (!isAsian) {
            vcontext4 = p.XmlQueryRuntime.SyncToNavigator(vcontext4, navigator1);
            if (vcontext4.MoveToParent()) {
                iterator2.Create(vcontext4, runtime.GetAtomizedName(190), runtime.GetAtomizedName(1));
                while (iterator2.MoveNext()) {
                    vcontext5 = p.XmlQueryRuntime.SyncToNavigator(vcontext5, iterator2.Current);
                    if (vcontext5.MoveToAttribute(runtime.GetAtomizedName(196), runtime.GetAtomizedName(1))) {
                        isAsian = true;
                        break;
                    }
                }
            }
        }
        if (isAsian) {
            output.WriteStartAttribute("style", "font-size-asian", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
            output.WriteStringUnchecked(navigator2.Value);
            output.WriteEndAttribute();
        }
    }
    
    private static void Execute18_complexFontSize(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartAttribute("style", "font-size-complex", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
        p.XmlQueryNodeSequence input1 = null;
        input1 = p.XmlQueryNodeSequence.CreateOrReuse(input1);
        p.XmlQueryNodeSequence input0 = input1;
        XPathNavigator vcontext0 = null;
        vcontext0 = p.XmlQueryRuntime.SyncToNavigator(vcontext0, navigator1);
        if (vcontext0.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1))) {
            input0.AddClone(vcontext0);
            input0 = input1;
        }
        // There is no result-tree redirection here, so anything ConvertToMeasure writes to the
        // output becomes the value of the attribute opened above.
        ConvertToMeasure(runtime, input1, runtime.TextRtfConstruction("pt", "file:///d:/pptTranslator/Excel/sustenance/sf1/source/Word/Converter/resources/oox2odf/2odf-styles.xsl"));
        output.WriteEndAttribute();
    }
    
    /// <summary>
    /// Text combining is emitted only for the value "lines" of attribute 198.
    /// </summary>
    private static void Execute20_textCombine(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        XPathNavigator vcontext1 = null;
        p.ParentIterator iterator1 = default(p.ParentIterator);
        p.ElementContentIterator iterator2 = default(p.ElementContentIterator);
        p.XmlQueryOutput output = runtime.Output;
        vcontext1 = p.XmlQueryRuntime.SyncToNavigator(vcontext1, navigator1);
        if ((vcontext1.MoveToAttribute(runtime.GetAtomizedName(198), runtime.GetAtomizedName(1)) && string.Equals(vcontext1.Value, "lines"))) {
            output.WriteStartAttribute("style", "text-combine", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
            output.WriteStringUnchecked("lines");
            output.WriteEndAttribute();
            // These three arrays are parallel and must stay in the same order, because index i
            // selects both delimiters for brackets[i].
            string[] brackets = { "angle", "curly", "round", "square" };
            string[] startChars = { "<", "{", "(", "[" };
            string[] endChars = { ">", "}", ")", "]" };
            for (int i = 0; i < brackets.Length; i++) {
                bool found = false;
                // Only the parent that passes name filter 25 is examined. Its element children
                // named by atomized name 199 are compared by string value with the current bracket
                // name.
                iterator1.Create(navigator1, runtime.GetNameFilter(25));
                while (!found && iterator1.MoveNext()) {
                    iterator2.Create(iterator1.Current, runtime.GetAtomizedName(199), runtime.GetAtomizedName(1));
                    while (iterator2.MoveNext()) {
                        // Bracket kinds are tried in array order, so if several are present, the
                        // first in the array wins.
                        if (string.Equals(iterator2.Current.Value, brackets[i])) {
                            found = true;
                            break;
                        }
                    }
                }
                if (found) {
                    output.WriteStartAttribute("style", "text-combine-start-char", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
                    output.WriteStringUnchecked(startChars[i]);
                    output.WriteEndAttribute();
                    output.WriteStartAttribute("style", "text-combine-end-char", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
                    output.WriteStringUnchecked(endChars[i]);
                    output.WriteEndAttribute();
                    // At most one start/end pair is written. If no bracket kind matches, only
                    // style:text-combine is emitted.
                    break;
                }
            }
        }
    }
    
    // The names table and name filters that runtime.GetAtomizedName(i) and runtime.GetNameFilter(i)
    // read, in the order XmlQueryStaticData reads them.
    private static byte[] staticData = CreateStaticData();
    
    private static Type[] ebTypes = null;
    
    private static byte[] CreateStaticData() {
        string[] names = new string[200];
        for (int i = 0; i < names.Length; i++) {
            names[i] = "";
        }
        names[1] = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        names[2] = "rPr";
        names[3] = "pPr";
        names[28] = "val";
        names[189] = "bidi";
        names[190] = "rFonts";
        names[196] = "eastAsia";
        names[197] = "hint";
        names[198] = "combine";
        names[199] = "combineBrackets";
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);
        writer.Write((byte)0);  // format version, an encoded int
        // Output settings as Mono writes them for a stylesheet it compiles itself: UTF-8, output
        // method auto-detected.
        writer.Write(new byte[] { 0xE9, 0xFD, 0, 0, 0, 0, 1, 1, 0x0A, 0xFF, 1, 2, 0x20, 0x20, 0, 0, 0, 1, 3, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 1 });
        writer.Write(0);  // whitespace rules
        writer.Write(names.Length);
        foreach (string name in names) {
            writer.Write(name);
        }
        writer.Write(0);  // prefix mappings
        // Name filters as pairs of encoded name indices (local name, namespace): 25 is element
        // rPr in w, the others are unused.
        writer.Write(26);
        for (int i = 0; i < 26; i++) {
            writer.Write((byte)(i == 25 ? 2 : 0));
            writer.Write((byte)(i == 25 ? 1 : 0));
        }
        writer.Write(0);  // types
        writer.Write(0);  // collations
        writer.Write(0);  // global names
        writer.Write(0);  // early-bound types
        return stream.ToArray();
    }
    
    private static void Execute(p.XmlQueryRuntime runtime) {
        p.DescendantIterator iterator1 = default(p.DescendantIterator);
        p.XmlQueryOutput output = runtime.Output;
        output.WriteStartElement("office", "styles", "urn:oasis:names:tc:opendocument:xmlns:office:1.0");
        iterator1.Create(runtime.ExternalContext.DefaultDataSource, runtime.GetTypeFilter(XPathNodeType.Element), false);
        while (iterator1.MoveNext()) {
            XPathNavigator navigator1 = iterator1.Current;
            if (!string.Equals(navigator1.NamespaceURI, runtime.GetAtomizedName(1))) {
                continue;
            }
            if (string.Equals(navigator1.LocalName, runtime.GetAtomizedName(3))) {
                output.WriteStartElement("style", "paragraph-properties", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
            }
            else if (string.Equals(navigator1.LocalName, runtime.GetAtomizedName(2))) {
                output.WriteStartElement("style", "text-properties", "urn:oasis:names:tc:opendocument:xmlns:style:1.0");
            }
            else {
                continue;
            }
            Execute11_formatSettings(runtime, navigator1);
            output.WriteEndElement();
        }
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Calls the template that each property element child of navigator1 names. Emboss, imprint and
    /// vanish apply unless their w:val is off, false or 0; kerning applies when its w:val is a
    /// number other than 0.
    /// </summary>
    private static void InsertFormatSettings(p.XmlQueryRuntime runtime, XPathNavigator navigator1) {
        p.NodeKindContentIterator iterator1 = default(p.NodeKindContentIterator);
        iterator1.Create(navigator1, XPathNodeType.Element);
        while (iterator1.MoveNext()) {
            XPathNavigator navigator2 = iterator1.Current;
            if (!string.Equals(navigator2.NamespaceURI, runtime.GetAtomizedName(1))) {
                continue;
            }
            // An absent w:val reads as "", which is not a number: the toggle is on, kerning is not.
            string value0 = navigator2.GetAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1));
            bool isOn = !(string.Equals(value0, "off") || string.Equals(value0, "false") || p.XsltConvert.ToDouble(value0) == 0);
            switch (navigator2.LocalName) {
                case "textDirection":
                    Execute3_dir(runtime, navigator2);
                    break;
                case "outline":
                    Execute4_outlinedText(runtime, navigator2);
                    break;
                case "shadow":
                    Execute5_textShadows(runtime, navigator2);
                    break;
                case "emboss":
                    if (isOn) {
                        Execute6_embossText(runtime);
                    }
                    break;
                case "imprint":
                    if (isOn) {
                        Execute7_imprintText(runtime);
                    }
                    break;
                case "vanish":
                    if (isOn) {
                        Execute8_hidden(runtime);
                    }
                    break;
                case "em":
                    Execute9_em(runtime, navigator2);
                    break;
                case "highlight":
                    Execute10_background_color(runtime, navigator2);
                    break;
                case "color":
                    Execute12_txColor(runtime, navigator2);
                    break;
                case "lang":
                    Execute14_lang(runtime, navigator2);
                    break;
                case "w":
                    Execute15_textScale(runtime, navigator2);
                    break;
                case "kern":
                    // On and a number: a number other than 0.
                    if (isOn && !double.IsNaN(p.XsltConvert.ToDouble(value0))) {
                        Execute16_kerning(runtime);
                    }
                    break;
                case "sz":
                    Execute17_fontSize(runtime, navigator2);
                    break;
                case "szCs":
                    Execute18_complexFontSize(runtime, navigator2);
                    break;
                case "eastAsianLayout":
                    Execute20_textCombine(runtime, navigator2);
                    break;
            }
        }
    }
    
    /// <summary>
    /// Writes a length given in half-points, halved, followed by the unit: 24 and "pt" give 12pt.
    /// </summary>
    private static void ConvertToMeasure(p.XmlQueryRuntime runtime, IList<XPathNavigator> length, XPathNavigator unit) {
        p.XmlQueryOutput output = runtime.Output;
        if (length.Count != 0) {
            output.WriteStringUnchecked(p.XsltConvert.ToString(p.XsltConvert.ToDouble(length[0].Value) / 2) + unit.Value);
        }
    }
    
    extension(p.XmlQueryRuntime) {
        // Mono's XmlQueryRuntime keeps its own SyncToNavigator internal.
        public static XPathNavigator SyncToNavigator(XPathNavigator navigatorThis, XPathNavigator navigatorThat) {
            if (navigatorThis != null && navigatorThis.MoveTo(navigatorThat)) {
                return navigatorThis;
            }
            return navigatorThat.Clone();
        }
    }
}
