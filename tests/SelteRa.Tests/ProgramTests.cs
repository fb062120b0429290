/*
 * Runs Main and checks what it sets up: the admin form's title and texts, one of them against its
 * German wording, and the active teldeNia skin, then that Close leaves no admin form open. A
 * second test checks that SkinInfo1 hands out a new array on each read.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using Xunit;

namespace SelteRa.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainOpensFormAdminWithResourceTextsAndTeldeNiaSkinAndCloseEndsIt()
        {
            string title = null, menuText = null, labelText = null, skin = null;

            Ui.RunMain(form =>
            {
                title = form.Text;
                menuText = Ui.Field<ToolStripMenuItem>(form, "menuStripItemExtendMasterKey").Text;
                labelText = Ui.Field<LabelControl>(form, "labelControlValidity").Text;
                skin = UserLookAndFeel.Default.ActiveSkinName;
                Ui.Field<SimpleButton>(form, "simpleButtonClose").PerformClick();
            });

            Assert.Equal("selteRa Generator (Admin)", title);
            Assert.Equal("Master-Schlüssel verlängern / neu erstellen", menuText);
            Assert.Equal(Ui.Texts.GetString("FormAdminValidity"), labelText);
            // SetSkinStyle switches only to a registered name, so this also shows that Main
            // registered the skin assembly.
            Assert.Equal("teldeNia", skin);
            Assert.Empty(Application.OpenForms.OfType<FormAdmin>());
        }

        [Fact]
        public void SkinInfoNamesTheSkinAndItsResourcePrefixInANewArrayEachCall()
        {
            var skin = new teldeNia();
            string[] first = skin.SkinInfo1;
            first[0] = "changed";

            Assert.Equal(new[] { "teldeNia", "teldenia." }, skin.SkinInfo1);
        }
    }
}
