/*
 * Saves a complete user style with PF2FileParser and opens it again. FillStyle puts known values
 * into the shared singletons ImageDataModel, Utility and PartialDataModel, and Save writes them to
 * a file in a new temporary folder. ClearStyle then empties the models, and OpenPSFile reads the
 * file back so that each value can be compared. The singletons keep their state between tests, so
 * SetUp clears them and TearDown resets IsFineDetailSupported. Other tests cover unwritable paths,
 * finalized and foreign files, the Fine Detail check and unset fineness.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using NUnit.Framework;

namespace PSE.Tests
{
	/// <summary>
	/// Saving the models as PF2 and PF3 files and opening those files into the models again.
	/// </summary>
	[TestFixture]
	public class PF2FileParserTests
	{
		private readonly ImageDataModel model = ImageDataModel.Instanse;
		private readonly Utility util = Utility.Instanse;
		private readonly PartialDataModel partial = PartialDataModel.Instanse;
		private readonly PF2FileParser parser = PF2FileParser.Instanse;
		private string folder;

		/// <summary>
		/// Two partial-colour entries in the layout PartialDataModel uses, a count followed by
		/// seven ints per entry: a red target with range 20 and shifts 3, -2, 1, then a (0, 128,
		/// 255) target with range 15 and shifts -4, 5, 0. With BasePartialDataNum set to 1, the
		/// first is a defined colour and the second a specific colour.
		/// </summary>
		private static readonly int[] Partials = { 2, 255, 0, 0, 20, 3, -2, 1, 0, 128, 255, 15, -4, 5, 0 };
		private static readonly Point[] LabCurve = { new Point(0, 0), new Point(64, 80), new Point(255, 255) };
		private static readonly Point[] UserCurve = { new Point(0, 10), new Point(128, 120), new Point(255, 250) };
		private static readonly Point[] MakerCurve = { new Point(0, 0), new Point(100, 90), new Point(255, 255) };
		/// <summary>
		/// The two-point identity curve, which ASavedStyleOpensAgainUnchanged expects as the user
		/// RGB curve after a PF2 file is opened.
		/// </summary>
		private static readonly Point[] Straight = { new Point(0, 0), new Point(255, 255) };

		[SetUp]
		public void SetUp()
		{
			// Each test gets its own folder, so files written by one test never collide with
			// another's.
			folder = Path.Combine(Path.GetTempPath(), "pse-tests-" + System.Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			ClearStyle();
		}

		[TearDown]
		public void TearDown()
		{
			// Some tests set IsFineDetailSupported to true, and the model is shared, so it is put
			// back to false for the next test.
			model.IsFineDetailSupported = false;
			Directory.Delete(folder, true);
		}

		/// <summary>A user style made from a maker's Neutral style.</summary>
		private void FillStyle(uint pictureStyle)
		{
			model.PictureStyle = pictureStyle;
			model.Sharpness = 3;
			// -2 stored as the uint 4294967294 checks that a negative setting survives the trip
			// through the file.
			model.Contrast = unchecked((uint)-2);
			model.ColorTone = 1;
			model.ColorSaturation = 2;
			model.Fineness = 5;
			model.Threshold = 1;
			// Each matrix gets sixty distinct values from its own range, so a swapped or shifted
			// matrix fails the comparison.
			model._3x20matrix_SRGB = Enumerable.Range(1, 60).ToArray();
			model._3x20matrix_AdobeRGB = Enumerable.Range(-30, 60).ToArray();
			util.GammaPointList = LabCurve.ToList();
			util.RGBGammaPointList = UserCurve.ToList();
			util.RGBOrgGammaPointList = MakerCurve.ToList();
			partial.SetWorkPartialData(Partials);
			partial.BasePartialDataNum = 1;

			model.FSelectedPictureStyleIsMadeInCanon = true;
			model.OrgPictureStyle = Canon.kEdsPictureStyle_Neutral;
			model.OrgSharpness = 4;
			model.OrgContrast = 1;
			model.OrgColorTone = 2;
			model.OrgColorSaturation = 3;
			model.OrgFineness = 4;
			model.OrgThreshold = 5;
			model.OrgPF2Caption = "Neutral";
			model.OrgPF2CopyRight = "Maker";
			model.Org_3x20matrix_SRGB = Enumerable.Range(200, 60).ToArray();
			model.Org_3x20matrix_AdobeRGB = Enumerable.Range(300, 60).ToArray();
		}

		private void ClearStyle()
		{
			model.PictureStyle = model.Sharpness = model.Contrast = model.ColorTone = model.ColorSaturation = 0;
			model.Fineness = model.Threshold = 0;
			model._3x20matrix_SRGB = new int[60];
			model._3x20matrix_AdobeRGB = new int[60];
			model.FSelectedPictureStyleIsMadeInCanon = false;
			model.OrgPictureStyle = model.OrgSharpness = model.OrgContrast = model.OrgColorTone = 0;
			model.OrgColorSaturation = model.OrgFineness = model.OrgThreshold = 0;
			model.OrgPF2Caption = model.OrgPF2CopyRight = model.OrgSite = "";
			model.Org_3x20matrix_SRGB = new int[60];
			model.Org_3x20matrix_AdobeRGB = new int[60];
			model.PSCaption = model.PSCopyRight = model.Site = "";
			util.InitiateGammaPoint();
			partial.DeleteAllData();
		}

		private bool SaveTo(string path, string caption, string copyRight, int fFinalize)
		{
			// The format is chosen by extension, as in MainController.SaveStyleFile, but the match
			// here is case-sensitive; every name used in these tests is lower case.
			return path.EndsWith(".pf3") ? parser.SavePS3File(caption, copyRight, path, fFinalize)
				: parser.SavePS2File(caption, copyRight, path, fFinalize);
		}

		private string Save(string name, string caption, string copyRight, int fFinalize)
		{
			string path = Path.Combine(folder, name);
			Assert.That(SaveTo(path, caption, copyRight, fFinalize), Is.True);
			return path;
		}

		[TestCase("style.pf2", Canon.kEdsPictureStyle_Faithful)]
		[TestCase("style.pf3", Canon.kEdsPictureStyle_FineDetail)]
		public void ASavedStyleOpensAgainUnchanged(string name, uint pictureStyle)
		{
			FillStyle(pictureStyle);
			string path = Save(name, "My style", "Me, 2026", 0);
			ClearStyle();
			// The pf3 case needs this, because its Fine Detail style opens only while the image
			// supports that style (see AFineDetailStyleNeedsAnImageThatSupportsIt).
			model.IsFineDetailSupported = true;

			Assert.That(parser.OpenPSFile(path), Is.EqualTo(0));

			Assert.That(new[] { model.PictureStyle, model.Sharpness, model.Contrast, model.ColorTone, model.ColorSaturation, model.Fineness, model.Threshold },
				Is.EqualTo(new[] { pictureStyle, 3u, unchecked((uint)-2), 1u, 2u, 5u, 1u }));
			Assert.That(model._3x20matrix_SRGB, Is.EqualTo(Enumerable.Range(1, 60).ToArray()));
			Assert.That(model._3x20matrix_AdobeRGB, Is.EqualTo(Enumerable.Range(-30, 60).ToArray()));
			Assert.That(util.GammaPointList, Is.EqualTo(LabCurve));
			Assert.That(util.RGBOrgGammaPointList, Is.EqualTo(MakerCurve));
			// PF2 files have no user RGB curve.
			Assert.That(util.RGBGammaPointList, Is.EqualTo(name.EndsWith(".pf3") ? UserCurve : Straight));
			Assert.That(partial.MakeWorkPartialData(), Is.EqualTo(Partials));
			Assert.That(partial.BasePartialDataNum, Is.EqualTo(1));
			Assert.That(new[] { model.PSCaption, model.PSCopyRight, model.Site, model.PSFileName },
				Is.EqualTo(new[] { "My style", "Me, 2026", "UD ", path }));

			// The file holds a user style, so MadeInCanon reads as off, while the Org values keep
			// the maker's Neutral style that the user style was made from.
			Assert.That(model.MadeInCanon, Is.EqualTo(Canon.FLAG_OFF));
			Assert.That(model.FSelectedPictureStyleIsMadeInCanon, Is.True);
			Assert.That(new[] { model.OrgPictureStyle, model.OrgSharpness, model.OrgContrast, model.OrgColorTone, model.OrgColorSaturation, model.OrgFineness, model.OrgThreshold },
				Is.EqualTo(new[] { Canon.kEdsPictureStyle_Neutral, 4u, 1u, 2u, 3u, 4u, 5u }));
			Assert.That(model.Org_3x20matrix_SRGB, Is.EqualTo(Enumerable.Range(200, 60).ToArray()));
			Assert.That(model.Org_3x20matrix_AdobeRGB, Is.EqualTo(Enumerable.Range(300, 60).ToArray()));
			Assert.That(new[] { model.OrgPF2Caption, model.OrgPF2CopyRight, model.OrgSite }, Is.EqualTo(new[] { "Neutral", "Maker", "UD " }));
		}

		[TestCase("style.pf2")]
		[TestCase("style.pf3")]
		public void AStyleThatCannotBeWrittenIsNotSaved(string name)
		{
			FillStyle(Canon.kEdsPictureStyle_Faithful);
			// The folder "missing" is never created, so the write fails and neither format leaves
			// a file behind.
			string path = Path.Combine(folder, "missing", name);

			Assert.That(SaveTo(path, "", "", 0), Is.False);
			Assert.That(File.Exists(path), Is.False);
		}

		[Test]
		public void FinalizedMissingAndForeignFilesAreRefused()
		{
			FillStyle(Canon.kEdsPictureStyle_Faithful);
			string path = Save("final.pf2", "Final", "Me", 1);
			string caption = null, copyRight = null;
			int fChecked = 0;

			parser.GetCaptionAndCopyRight(path, ref caption, ref copyRight, ref fChecked);
			Assert.That(new object[] { caption, copyRight, fChecked }, Is.EqualTo(new object[] { "Final", "Me", 1 }));

			// OpenPSFile returns the same code, 35, for a finalized file, a file that does not
			// exist and a file that is not a style.
			Assert.That(parser.OpenPSFile(path), Is.EqualTo(35));
			Assert.That(parser.OpenPSFile(Path.Combine(folder, "missing.pf2")), Is.EqualTo(35));
			File.WriteAllText(Path.Combine(folder, "text.pf2"), "not a style");
			Assert.That(parser.OpenPSFile(Path.Combine(folder, "text.pf2")), Is.EqualTo(35));
		}

		[Test]
		public void AFineDetailStyleNeedsAnImageThatSupportsIt()
		{
			FillStyle(Canon.kEdsPictureStyle_FineDetail);
			string path = Save("detail.pf3", "", "", 0);

			// The open is refused with 7 until IsFineDetailSupported is set, after which the same
			// file opens with 0.
			Assert.That(parser.OpenPSFile(path), Is.EqualTo(7));
			model.IsFineDetailSupported = true;
			Assert.That(parser.OpenPSFile(path), Is.EqualTo(0));
		}

		[Test]
		public void UnsetFinenessTakesTheDefaultOfTheFilesOwnStyle()
		{
			FillStyle(Canon.kEdsPictureStyle_Neutral);
			// uint.MaxValue marks fineness and threshold as unset. PictureStyle is then set to 0,
			// so the defaults can only come from the Neutral style recorded in the file, which
			// gives 2 and 2.
			model.Fineness = model.Threshold = uint.MaxValue;
			string path = Save("neutral.pf2", "", "", 0);
			model.PictureStyle = 0;
			model.IsFineDetailSupported = true;

			Assert.That(parser.OpenPSFile(path), Is.EqualTo(0));
			Assert.That(new[] { model.Fineness, model.Threshold }, Is.EqualTo(new[] { 2u, 2u }));
		}
	}
}
