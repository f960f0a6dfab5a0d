/*
 * Specializes the placeholder editor for 11-digit mobile numbers. The constructor caps length at
 * 11, loads the placeholder from ServiceUtil resources and hooks a value-change handler. Key
 * presses go through CheckNumber after base handling, the change handler rolls back edits whose
 * text does not parse as a number, and ValidateMobile checks the final text, which the inherited
 * Text getter reports as empty while the placeholder shows.
 */
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace KdgjControls
{
    /// <summary>
    /// 手机号码输入框
    /// </summary>
    public class MobileTextEdit : MaskTextEdit
    {
        public MobileTextEdit()
            : base()
        {
            this.MaxLength = 11;

            this.MaskText = Service.ServiceUtil.Instance.GetString("MobileExample");

            this.EditValueChanged += TextEdit_TextChanged;
        }

        public string InvalidMsg()
        {
            return Service.ServiceUtil.Instance.GetString("MobileInvalid");
        }

        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            CheckNumber(e);
        }

        private void TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            System.Windows.Controls.TextChange[] change = new System.Windows.Controls.TextChange[e.Changes.Count];
            e.Changes.CopyTo(change, 0);

            int offset = change[0].Offset;
            if (change[0].AddedLength > 0)
            {
                double num = 0;
                if (!Double.TryParse(textBox.Text, out num))
                {
                    textBox.Text = textBox.Text.Remove(offset, change[0].AddedLength);
                    textBox.Select(offset, 0);//把光标回归到原来的位置
                }
            }
        }

        private void TextEdit_TextChanged(object sender, EditValueChangedEventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            string newstr = e.NewValue as string;
            string oldstr = e.OldValue as string;

            // Only non-empty new values are checked, so clearing the field is accepted; on a parse
            // failure the previous value is restored and the caret moved to its end, or to 0 when
            // there was none.
            if (newstr != null && newstr.Length > 0) //输入内容
            {
                double num = 0;
                if (!Double.TryParse(textBox.Text, out num))
                {
                    textBox.Text = oldstr;
                    textBox.Select(oldstr == null ? 0 : oldstr.Length, 0);//把光标回归到原来的位置
                }
            }
        }

        /// <summary>
        /// 验证手机号，默认不能为空
        /// </summary>
        /// <returns>不能为空，可以为空</returns>
        public bool ValidateMobile()
        {
            return ValidateMobile(false);
        }

        /// <summary>
        /// 验证手机号
        /// </summary>
        /// <param name="empty">true 可以为空 false 不能为空</param>
        /// <returns></returns>
        public bool ValidateMobile(bool empty)
        {
            string str = this.Text;
            // With empty false, "" fails; with empty true it falls through to return true, because
            // both later checks need a non-empty string.
            if (!empty && string.IsNullOrEmpty(str))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(str) && str.Length != 11)
            {
                return false;
            }

            if (!string.IsNullOrEmpty(str))
            {
                // The pattern is anchored only at the start, but the length check above already
                // fixed 11 characters, so "13800138000" passes and "23800138000" fails.
                return System.Text.RegularExpressions.Regex.IsMatch(str, "^1\\d{10}");
            }

            return true;
        }
    }
}
