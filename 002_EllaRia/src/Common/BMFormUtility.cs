/*
 * Copies values between a data-field object and a set of WinForms controls, pairing each public
 * property of the field object with any control in the collection whose Name is identical.
 * GetField writes property values into the controls and SetField reads the controls back into the
 * properties. Both methods choose the conversion from the control's runtime type name, so only the
 * five listed type names are handled and any other matched control throws. Only controls held
 * directly in the given collection are searched; children of nested containers are not visited.
 */
using System;
using System.Windows.Forms;
using EllaRia.Data;
using System.Reflection;

namespace EllaRia.Common
{
	/// <summary>
	/// フォーム操作拡張ユーティリティ
	/// </summary>
	public static class BMFormUtility
	{
		/// <summary>
		/// フィールドの集合の値を指定したコントロール群のプロパティに設定する
		/// </summary>
		/// <param name="field">値をセットするフィールドのクラスのインスタンス（IBMDataFieldを継承しているもの）</param>
		/// <param name="ctrls">検索するコントロール関係</param>
		public static void GetField(IBMDataField field, Control.ControlCollection ctrls)
		{
			PropertyInfo[] fieldProps; //フィールドのプロパティ群
			Type type;

			type = field.GetType();
			// GetProperties returns the public properties of the runtime type, so properties of a
			// nested data class such as BMUsers.DataField are found too.
			fieldProps = type.GetProperties();

			//フィールドのプロパティの値をコントロールに
			foreach (PropertyInfo fieldProp in fieldProps) {
				foreach (Control ctrl in ctrls) {
					//名称が取得でき
					if (fieldProp.Name == ctrl.Name) {
						// Dispatch is on the exact type name, so a subclass of one of these
						// controls, or a label that happens to share a property name, falls
						// through to the default branch and throws.
						switch (ctrl.GetType().Name) {
							case "BMTextBox":
								// ToString is called on the property value, so the property must
								// not be null at this point.
								ctrl.Text = fieldProp.GetValue(field, null).ToString();
								break;
							case "BMCheckBox":
								// The cast needs a bool property; any other property type raises
								// InvalidCastException.
								bool bCheck = (bool)fieldProp.GetValue(field, null);
								// Checked is set through reflection, so any control type named
								// BMCheckBox that has a writable Checked property works here.
								ctrl.GetType().GetProperty("Checked").SetValue(ctrl, bCheck, null);
								break;
							case "BMComboBox":
								string codeVal = fieldProp.GetValue(field, null).ToString();
								ctrl.GetType().GetProperty("Code").SetValue(ctrl, codeVal, null);
								break;
							case "BMDateTimePicker":
								ctrl.Text = fieldProp.GetValue(field, null).ToString();
								break;
						    case "BMNumericUpDown":
                                ctrl.Text = fieldProp.GetValue(field, null).ToString();
                                break;
                            default:
								throw new Exception("E/未対応のコントロールを検出しました。\n" + ctrl.Name);
						}
					}
				}
			}
		}

		/// <summary>
		///  値が指定したコントロール群のプロパティをフィールドの集合に設定する
		/// </summary>
		/// <param name="ctrls">参照するコントロール</param>
		/// <param name="field">値をセットするフィールドのクラスのインスタンス（IBMDataFieldを継承しているもの）</param>
		public static void SetField(Control.ControlCollection ctrls, IBMDataField field)
		{

			Type type = field.GetType();
			PropertyInfo[] fieldProps = type.GetProperties();  //フィールドのプロパティ群
			int intChk;


			//コントロールの値をフィールドのプロパティに
			foreach (PropertyInfo fieldProp in fieldProps) {

				foreach (Control ctrl in ctrls) {

					//名称が取得できた場合は値をセット
					if (fieldProp.Name == ctrl.Name) {

						switch (ctrl.GetType().Name) {
							case "BMTextBox":
								// Int32 properties get parsed text; empty or non-numeric text
								// stores 0, e.g. "12a" gives 0 while "12" gives 12.
								if (fieldProp.PropertyType.Name == "Int32") {
									int intText;
									if (int.TryParse(ctrl.Text, out intText)) {
										fieldProp.SetValue(field, intText, null);
									} else {
										fieldProp.SetValue(field, 0, null);
									}
								} else {
									// Any other property type receives the raw text, so the
									// property must accept a string.
									fieldProp.SetValue(field, ctrl.Text, null);
								}
								break;
							case "BMCheckBox":
								bool bCheck = (bool)ctrl.GetType().GetProperty("Checked").GetValue(ctrl, null);
								fieldProp.SetValue(field, bCheck, null);
								break;
							case "BMComboBox":
								// The combo's Code value is read through reflection and turned
								// into a string before it is stored.
								string codeVal = ctrl.GetType().GetProperty("Code").GetValue(ctrl, null).ToString();
								if (fieldProp.PropertyType.Name == "Int32") {
									// For an Int32 property a blank or non-numeric code stores 0;
									// a numeric code such as "3" stores 3.
									if (int.TryParse(codeVal, out intChk)) {
										fieldProp.SetValue(field, int.Parse(codeVal), null);
									} else {
										//コードがブランクだった時0を入れる
										fieldProp.SetValue(field, 0, null);
									}
								} else {
									fieldProp.SetValue(field, codeVal, null);
								}
								break;
							case "BMDateTimePicker":
								// The picker's text is stored as a string, so the matching
								// property must be a string.
								fieldProp.SetValue(field, ctrl.Text.ToString(), null);
								break;
							case "BMNumericUpDown":
								int intControl;
								// The text must parse as a whole number; "3.5" or an empty box
								// stores 0, and the property must be an int.
								if (int.TryParse(ctrl.Text, out intControl)) {
									fieldProp.SetValue(field, intControl, null);
								} else {
									fieldProp.SetValue(field, 0, null);
								}
								break;
							default:
								throw new Exception("E/未対応のコントロールを検出しました。\n" + ctrl.Name);
						}
					}
				}
			}
		}
	}
}
