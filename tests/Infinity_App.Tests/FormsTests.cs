/*
 * Builds both forms from their designer resources and checks that hovering the options picture
 * swaps in a new image.
 */
using System.Windows.Forms;
using Xunit;

namespace ZENVALIX.Tests
{
	public class FormsTests
	{
		[Fact]
		public void BothFormsAreBuiltFromTheirResourcesAndAHoverSwapsInTheListImage()
		{
			using (OptionsForm options = new OptionsForm())
			{
				Assert.NotNull(options.BackgroundImage);
			}
			using (MyForm form = new MyForm())
			{
				PictureBox opc = Reach.Control<PictureBox>(form, "pic_opc");
				Assert.NotNull(form.BackgroundImage);
				Assert.NotNull(form.Icon);
				System.Drawing.Image designed = opc.Image;
				// A hover is expected to put in a new image object from img_option, whose size
				// matches that list's ImageSize.
				Reach.Raise(opc, "OnMouseHover");
				Assert.NotSame(designed, opc.Image);
				Assert.Equal(Reach.Field<ImageList>(form, "img_option").ImageSize, opc.Image.Size);
			}
		}
	}
}
