/*
 * Draws a one-page certificate of analysis with PDFsharp from the string fields it is given, then
 * saves and opens it. The static constructor sets a fallback font resolver before PdfMain creates
 * any font. PdfMain picks a signature image and a printed name from LabSig. It draws centered
 * headings with XGraphics, the label/value block and the boilerplate with an XTextFormatter, then
 * the signature and a centered footer. All positions are fixed coordinates in points, measured
 * from the page's top-left corner.
 */
using System.Linq;
using System.Diagnostics;

using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Fonts;
using PdfSharp.Snippets.Font;

namespace RaldaRen
{
    /// <summary>
    /// Holds no state; the static PdfMain does all the work.
    /// </summary>
    class PdfCoa
    {
        // Where a font such as Verdana or Times is not installed, PDFsharp falls back to this resolver.
        static PdfCoa() { GlobalFontSettings.FallbackFontResolver = new FailsafeFontResolver(); }

        /// <summary>
        /// Builds a one-page certificate, writes RaldaRen.pdf to the working directory, and opens
        /// it with the default viewer.
        /// </summary>
        public static void PdfMain(string passLotNumber, string passName, string passMatrix, string passPellalioNum, string passReportedValue,
                                               string passReportedValue02, string passReportedValue03, string passReportedValue04, string passPreparationDate,
                                               string passHISPEC, string passLabSig, string passUNNUM, string passLabelExpDays, string passExpirationDate)
        {

            // Create a new PDF document
            PdfDocument document = new PdfDocument();
            // These are document properties only; they are not drawn on the page.
            document.Info.Title = "Created with PDFsharp";
            document.Info.Subject = "Boom Subject";

            // AddPage uses PDFsharp's default A4 size, about 595 by 842 points. So a rectangle at
            // x 30 with width 550 spans 30 to 580 of the page width.
            PdfPage page = document.AddPage();
            XGraphics gfx = XGraphics.FromPdfPage(page);
            // XTextFormatter wraps text inside a rectangle and honours \n. PDFsharp implements
            // only TopLeft alignment for it, so the centered lines are drawn with gfx.DrawString
            // instead.
            XTextFormatter tf = new XTextFormatter(gfx);

            // LabSig "1" to "12" selects an image file and the name printed under it, and some
            // entries print no name. Any other value leaves both strings empty, so the image load
            // below is then given an empty path.
            string signName = "";
            string signFilePath = "";
            if (passLabSig == "1") { signName = "Alan Porter"; signFilePath = "C:\\CoaSigs\\SigAlan.jpg"; }
            if (passLabSig == "2") { signName = ""; signFilePath = "C:\\CoaSigs\\SigBeth.jpg"; }
            if (passLabSig == "3") { signName = "Dana Fields"; signFilePath = "C:\\CoaSigs\\SigDana.jpg"; }
            if (passLabSig == "4") { signName = "Evan Stone"; signFilePath = "C:\\CoaSigs\\SigEvan.jpg"; }
            if (passLabSig == "5") { signName = "Frank Miles"; signFilePath = "C:\\CoaSigs\\SigFrank.jpg"; }
            if (passLabSig == "6") { signName = ""; signFilePath = "C:\\CoaSigs\\SigGreta.jpg"; }
            if (passLabSig == "7") { signName = ""; signFilePath = "C:\\CoaSigs\\SigHenry.jpg"; }
            if (passLabSig == "8") { signName = ""; signFilePath = "C:\\CoaSigs\\SigIvan.jpg"; }
            if (passLabSig == "9") { signName = ""; signFilePath = "C:\\CoaSigs\\SigJudy.jpg"; }
            if (passLabSig == "10") { signName = "Karl Nolan"; signFilePath = "C:\\CoaSigs\\SigKarl.jpg"; }
            if (passLabSig == "11") { signName = "Leon Price"; signFilePath = "C:\\CoaSigs\\SigLeon.jpg"; }
            if (passLabSig == "12") { signName = "Mona Quinn"; signFilePath = "C:\\CoaSigs\\SigMona.jpg"; }

            // Labels and values use the 10-point font; the title and product name use the 16-point
            // one.
            XFont myFont = new XFont("Verdana", 10, XFontStyleEx.Bold);
            XFont myFont2 = new XFont("Times", 16, XFontStyleEx.Bold);
            // XStringFormats.Center centers text both horizontally and vertically in its
            // rectangle. This one spans x 180 to 430 and y 10 to 30, so the title's center falls
            // at (305, 20).
            XRect nrect1 = new XRect(180, 10, 250, 20);
            gfx.DrawString("CERTIFICATE OF ANALYSIS", myFont2, XBrushes.Black, nrect1, XStringFormats.Center);

            XRect nrect5 = new XRect(30, 40, 550, 20);
            gfx.DrawString(passName, myFont2, XBrushes.Black, nrect5, XStringFormats.Center);

            XRect nrect6 = new XRect(30, 70, 550, 20);
            gfx.DrawString("TRACEABLE TO NIST", myFont, XBrushes.Black, nrect6, XStringFormats.Center);

            XRect nrect7 = new XRect(30, 80, 550, 20);
            gfx.DrawString("ISO 9000 Certificate Registration Number: 01937-2000-AQ-HOU-RAB", myFont, XBrushes.Black, nrect7, XStringFormats.Center);


            // Left column: labels start at x 100 and values at x 215. Rows are 10 points apart
            // starting at y 120, matching the 10-point font. The 220-point height only bounds
            // wrapping.
            XRect nrect10 = new XRect(100, 120, 250, 220);
            tf.DrawString("SytaTec Code:", myFont, XBrushes.Black, nrect10, XStringFormats.TopLeft);
            XRect nrect11 = new XRect(215, 120, 250, 220);
            tf.DrawString(passPellalioNum, myFont, XBrushes.Black, nrect11, XStringFormats.TopLeft);

            XRect nrect12 = new XRect(100, 130, 250, 220);
            tf.DrawString("Preparation Date:", myFont, XBrushes.Black, nrect12, XStringFormats.TopLeft);
            XRect nrect13 = new XRect(215, 130, 250, 220);
            tf.DrawString(passPreparationDate, myFont, XBrushes.Black, nrect13, XStringFormats.TopLeft);

            XRect nrect14 = new XRect(100, 140, 250, 220);
            tf.DrawString("Expiration Date:", myFont, XBrushes.Black, nrect14, XStringFormats.TopLeft);
            XRect nrect15 = new XRect(215, 140, 250, 220);
            tf.DrawString(passExpirationDate, myFont, XBrushes.Black, nrect15, XStringFormats.TopLeft);

            XRect nrect16 = new XRect(100, 150, 250, 220);
            tf.DrawString("Exp. Days", myFont, XBrushes.Black, nrect16, XStringFormats.TopLeft);
            XRect nrect17 = new XRect(215, 150, 250, 220);
            tf.DrawString(passLabelExpDays, myFont, XBrushes.Black, nrect17, XStringFormats.TopLeft);

            XRect nrect18 = new XRect(100, 160, 250, 220);
            tf.DrawString("Lot Number:", myFont, XBrushes.Black, nrect18, XStringFormats.TopLeft);
            XRect nrect19 = new XRect(215, 160, 250, 220);
            tf.DrawString(passLotNumber, myFont, XBrushes.Black, nrect19, XStringFormats.TopLeft);

            // Right column starts at x 350. The tolerance value sits beside its label at x 462,
            // while the four reported values are stacked under the Reported Value label at x 360,
            // from y 140 to y 170.
            XRect nrect20 = new XRect(350, 120, 250, 220);
            tf.DrawString("Tolerance +-:", myFont, XBrushes.Black, nrect20, XStringFormats.TopLeft);
            XRect nrect21 = new XRect(462, 120, 250, 220);
            tf.DrawString(passHISPEC, myFont, XBrushes.Black, nrect21, XStringFormats.TopLeft);

            XRect nrect22 = new XRect(350, 130, 250, 220);
            tf.DrawString("Reported Value:", myFont, XBrushes.Black, nrect22, XStringFormats.TopLeft);
            XRect nrect23 = new XRect(360, 140, 250, 220);
            tf.DrawString(passReportedValue, myFont, XBrushes.Black, nrect23, XStringFormats.TopLeft);

            XRect nrect23b = new XRect(360, 150, 250, 220);
            tf.DrawString(passReportedValue02, myFont, XBrushes.Black, nrect23b, XStringFormats.TopLeft);

            XRect nrect23c = new XRect(360, 160, 250, 220);
            tf.DrawString(passReportedValue03, myFont, XBrushes.Black, nrect23c, XStringFormats.TopLeft);

            XRect nrect23d = new XRect(360, 170, 250, 220);
            tf.DrawString(passReportedValue04, myFont, XBrushes.Black, nrect23d, XStringFormats.TopLeft);


            // Line breaks are explicit \n, and a blank line comes from \n\n. The block starts at y
            // 250, below the value rows.
            XRect nrect24 = new XRect(100, 250, 650, 220);
            tf.DrawString("All glassware used in the manufacture of this product is of the Class A type." +
                   "\nAll Volumetric glassware has been calibrated in accordance with ASTM E 542" +
                   "\nand is traceable to NIST." +
                   "\n\nAll balances used in the manufacture of this product are calibrated on a daily basis" +
                   "\nwith NIST traceable weights. The balances are maintained and serviced on a regular" +
                   "\nbasis by certified balance specialist." +
                   "\n\nAll chemicals used in the manufacture of this product are ACS reagent" +
                   "\ngrade chemicals unless specified by the customer." +
                   "\n\nA Quality Management Program governs each and every step of the" +
                   "\nmanufacturing process for this product. Traceability from SytaTec lot" +
                   "\nnumbers to original manufacturer lot numbers is maintained and available." +
                   "\n", myFont, XBrushes.Black, nrect24, XStringFormats.TopLeft);


            // Signature
            using (XImage signImage = XImage.FromFile(signFilePath))
            {
                // Drawn at the image's own size with its top-left corner at (275, 440). The using
                // block disposes the image after drawing.
                gfx.DrawImage(signImage, 275, 440);
            }

            // Centered vertically in a 220-point-tall rectangle, the name lands 110 points below y
            // 380. That puts it near y 490, 50 points below the signature image's top edge.
            XRect nrect25 = new XRect(200, 380, 250, 220);
            gfx.DrawString(signName, myFont, XBrushes.Black, nrect25, XStringFormats.Center);

            // The footer rows step down by 10 points, and the same 110-point offset places their
            // centers at y 560 through 620.
            XRect nrect32 = new XRect(200, 450, 250, 220);
            gfx.DrawString("-------------------------------------------------------", myFont, XBrushes.Black, nrect32, XStringFormats.Center);


            XRect nrect33 = new XRect(200, 460, 250, 220);
            gfx.DrawString("SytaTec, Inc.", myFont, XBrushes.Black, nrect33, XStringFormats.Center);

            XRect nrect34 = new XRect(200, 470, 250, 220);
            gfx.DrawString("-------------------------------------------------------", myFont, XBrushes.Black, nrect34, XStringFormats.Center);

            XRect nrect35 = new XRect(200, 480, 250, 220);
            gfx.DrawString("100 Example Street, Springfield 00000", myFont, XBrushes.Black, nrect35, XStringFormats.Center);

            XRect nrect36 = new XRect(200, 490, 250, 220);
            gfx.DrawString("(555) 010-0100", myFont, XBrushes.Black, nrect36, XStringFormats.Center);

            XRect nrect37 = new XRect(200, 500, 250, 220);
            gfx.DrawString("ISO 9001:2008", myFont, XBrushes.Black, nrect37, XStringFormats.Center);


            XRect nrect38 = new XRect(200, 510, 250, 220);
            gfx.DrawString("-------------------------------------------------------", myFont, XBrushes.Black, nrect38, XStringFormats.Center);

            // Save overwrites any earlier RaldaRen.pdf. It fails if a viewer still holds the file
            // open.
            document.Save("RaldaRen.pdf");
            // Starts the saved file by its name, relative to the working directory, and returns
            // without waiting for the viewer.
            Process.Start("RaldaRen.pdf");
        }

    }
}
