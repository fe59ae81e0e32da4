/*
 * xUnit tests open FormAttribute in the same order Program uses: construct, set mode and property
 * kind, then load settings. They check which readable names the attribute list shows for each
 * query type, mode, property kind and preset, and what the dialog returns once a button is
 * clicked.
 */
using GeneralLib;
using GeneralLib.DesktopControls;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static ASNDesktopControlsLib.DesktopControls;

namespace ADSearcher.Tests
{
    public class FormAttributeTests
    {
        static FormAttribute Open(QueryType queryType = QueryType.ClassProperty, Mode mode = Mode.Query, SearcherProperties property = SearcherProperties.Attribute, string ldapName = "", string displayName = "")
        {
            FormAttribute form = new FormAttribute(queryType);
            form.LaunchedMode = mode;
            form.SelLdapProp = property;
            form.LoadSettings(ldapName, displayName);
            return form;
        }

        static string[] Listed(FormAttribute form)
        {
            return form.cmbAttr.Items.Cast<ObjectProp>().Select(item => item.DisplayMember).ToArray();
        }

        static DialogResult Press(FormAttribute form, IButtonControl button)
        {
            // The click is attached to Shown so that it fires inside the modal loop, which lets
            // ShowDialog return the clicked button's result.
            form.Shown += (sender, e) => button.PerformClick();
            return form.ShowDialog();
        }

        static string Ok(FormAttribute form)
        {
            Assert.Equal(DialogResult.OK, Press(form, form.AcceptButton));
            // Builds the same "ldapName displayName" string that Program prints.
            return form.LdapAttribute + " " + form.AttrDisplayName;
        }

        [Fact]
        public void ClassPropertyListsUserAttributes()
        {
            FormAttribute form = Open();
            Assert.True(form.cmbObj.Enabled);
            Assert.Equal(ObjectType.User, form.cmbObj.SelectedValue);
            // These are the User entries in schema order, and the first one is selected by
            // default.
            Assert.Equal(new[] { "Common Name", "Description", "First Name", "Last Name", "E-mail" }, Listed(form));
            Assert.Equal("cn Common Name", Ok(form));
        }

        [Fact]
        public void PickingAClassReloadsItsAttributes()
        {
            FormAttribute form = Open();
            form.cmbObj.SelectedIndex = 1;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // protected handler is invoked through reflection to act like a user pick.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.cmbObj, new object[] { EventArgs.Empty });
            // Index 1 loads the Group entries of the schema.
            Assert.Equal(new[] { "Common Name", "Description", "E-mail", "Members" }, Listed(form));
            form.cmbAttr.SelectedIndex = 3;
            Assert.Equal("member Members", Ok(form));
        }

        [Fact]
        public void ExtendedAttributeFixesUserAndEditsAttribute()
        {
            FormAttribute form = Open(QueryType.ExtendedAttribute);
            // Extended attributes keep User fixed, and the attribute list becomes editable.
            Assert.False(form.cmbObj.Enabled);
            Assert.Equal(ComboBoxStyle.DropDown, form.cmbAttr.DropDownStyle);
            form.cmbAttr.SelectedIndex = 2;
            Assert.Equal("givenName First Name", Ok(form));
            form = Open(QueryType.ExtendedAttribute);
            form.cmbAttr.SelectedIndex = -1;
            form.cmbAttr.Text = "uid";
            // With nothing selected, the typed text is used as both the LDAP name and the display
            // name.
            Assert.Equal("uid uid", Ok(form));
        }

        [Fact]
        public void PropertyListsWholeSchema()
        {
            // Property mode shows all seven schema entries, whatever the object class.
            Assert.Equal(7, Listed(Open(property: SearcherProperties.Property)).Length);
        }

        [Fact]
        public void DirectoryNarrowsToKnownLdapName()
        {
            Assert.Equal(new[] { "First Name" }, Listed(Open(mode: Mode.Directory, ldapName: "givenName")));
            // A name that isn't in the schema leaves the full list of five User attributes.
            Assert.Equal(5, Listed(Open(mode: Mode.Directory, ldapName: "zzz")).Length);
        }

        [Fact]
        public void CancelReturnsNoAttribute()
        {
            FormAttribute form = Open();
            Assert.Equal(DialogResult.Cancel, Press(form, form.CancelButton));
        }

        [Fact]
        public void DisplayNameIsPreselectedOnlyWhenListed()
        {
            Assert.Equal("mail E-mail", Ok(Open(displayName: "E-mail")));
            // A display name that isn't listed falls back to the first entry.
            Assert.Equal("cn Common Name", Ok(Open(displayName: "Nope")));
        }
    }
}
