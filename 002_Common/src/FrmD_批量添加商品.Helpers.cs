/*
 * Holds static one-line helpers for the batch-add-goods dialog. Each takes its arguments as
 * object, casts them to the real type and performs one member read or write, comparison,
 * arithmetic step or forwarded library call. The values they carry are goods records (o_Goods),
 * stock-lot records (o_NowLib), warehouse and goods-type records, DataGridView rows and cells,
 * DotNetBar tabs and styles, and TextNumBox input settings. No helper keeps state, so each result
 * depends only on its arguments and on the external call it forwards to. Every method is marked
 * NoInlining, so the JIT keeps each one as a separate call instead of merging it into its caller.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// The cast throws InvalidCastException when the argument is not an o_Goods. A null
        /// argument passes the cast and then fails when the property is read. The same holds for
        /// every o_Goods and o_NowLib reader below, so callers must pass a loaded record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGoodsId(object goods)
        { return ((o_Goods)goods).商品ID; }
        /// <summary>
        /// Returns the index that DataGridViewRowCollection.Add gives the new row. When the grid
        /// shows its new-row placeholder, that placeholder stays last. Use the returned index, not
        /// RowCount - 1, to reach the added row's cells through GetGridRowAt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddGridRow(object rows)
                     => ((DataGridViewRowCollection)rows).Add();
        /// <summary>
        /// Returns the grid's own Rows collection as object. Callers cast it back or pass it to
        /// AddGridRow and GetGridRowAt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
                     { return ((DataGridView)grid).Rows; }
        /// <summary>
        /// RowCount includes the empty new-row placeholder when the grid lets users add rows. A
        /// grid with 4 data rows then reports 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object grid)
                     { return ((DataGridView)grid).RowCount; }
        /// <summary>
        /// The indexer throws ArgumentOutOfRangeException for an index below 0 or at or above the
        /// row count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object rows, int index)
                     { return ((DataGridViewRowCollection)rows)[index]; }
        /// <summary>
        /// Matches on the column's Name. GetCellByName's string indexer throws ArgumentException
        /// when no column has that name, so checking here first avoids that exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ColumnsContain(object columns, object columnName)
                     => ((DataGridViewColumnCollection)columns).Contains((string)columnName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
                     => ((DataGridView)grid).Columns;
        /// <summary>
        /// The category code is returned boxed as object. It must be cast before it is joined into
        /// a condition string with Concat2, Concat3 or ConcatArray.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCategoryCode(object goods)
                     => ((o_Goods)goods).分类编号;
        /// <summary>
        /// string.Concat treats a null part as empty: "a", null, "b" gives "ab". Each part must be
        /// a string, or null, or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
                     { return string.Concat((string)first, (string)second, (string)third); }
        /// <summary>
        /// Forwards the condition text unchanged to biz_GoodsType.Query_oByCond and returns its
        /// result as object. GetGoodsTypeName reads the name only after casting that result to
        /// o_GoodsType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryGoodsTypeByCond(object condition)
                     => biz_GoodsType.Query_oByCond((string)condition);
        /// <summary>
        /// Returns the row's cell collection. GetCellByName looks cells up in it by column name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
                     => ((DataGridViewRow)row).Cells;
        /// <summary>
        /// Looks a cell up by column name. A name with no matching column throws ArgumentException,
        /// not null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object columnName)
                     => ((DataGridViewCellCollection)cells)[(string)columnName];
        /// <summary>
        /// Reads 名称 from an o_GoodsType record, such as one returned by QueryGoodsTypeByCond.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGoodsTypeName(object goodsType)
                     => ((o_GoodsType)goodsType).名称;
        /// <summary>
        /// Stores the value as given. The grid applies the column's formatting only when it
        /// displays the cell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
                     => ((DataGridViewCell)cell).Value=value;
        /// <summary>
        /// This reader and the o_Goods readers down to GetMerchantCode return their field boxed as
        /// object. String fields need a cast before string operations such as TrimString or the
        /// Concat helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPinyinCode(object goods)
                     => ((o_Goods)goods).拼音码;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProductName(object goods)
                     => ((o_Goods)goods).品名;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSpecification(object goods)
                     => ((o_Goods)goods).规格;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUnit(object goods)
                     => ((o_Goods)goods).单位;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBrand(object goods)
                     => ((o_Goods)goods).品牌;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBarcode(object goods)
                     => ((o_Goods)goods).条码;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGoodsRemark(object goods)
                     => ((o_Goods)goods).商品备注;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMerchantCode(object goods)
                     => ((o_Goods)goods).商家编码;
        /// <summary>
        /// Reads the supplier id from a stock-lot record, not from the goods record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSupplierId(object nowLib)
                     => ((o_NowLib)nowLib).供应商ID;
        /// <summary>
        /// Returns the goods record's 普通限价 as a decimal. Comparing it with other prices through the
        /// Decimal helpers needs no cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetNormalPriceLimit(object goods)
                     => ((o_Goods)goods).普通限价;
        /// <summary>
        /// Returns the goods record's 最低限价. It can be checked against a price with DecimalLessThan
        /// or DecimalGreaterThan.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetMinimumPriceLimit(object goods)
                     => ((o_Goods)goods).最低限价;
        /// <summary>
        /// Decimal equality compares value and ignores scale, so 1.0m and 1.00m are equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
                  { return left == right; }
        /// <summary>
        /// Throws DivideByZeroException when the divisor is 0. 10m / 4m gives 2.5m, and 1m / 3m is
        /// rounded to 28 decimal places.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Divide(decimal dividend, decimal divisor)
                  { return dividend / divisor; }
        /// <summary>
        /// Reads the warehouse id from a stock-lot record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetWarehouseId(object nowLib)
                  { return ((o_NowLib)nowLib).仓库ID; }
        /// <summary>
        /// Returns the stock lot's 有效期 as a DateTime. DateNotEquals compares it with another date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetExpiryDate(object nowLib)
                 { return ((o_NowLib)nowLib).有效期; }
        /// <summary>
        /// DateTime inequality compares Ticks only and ignores Kind. A local time and a UTC time
        /// with the same ticks count as equal here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DateNotEquals(System.DateTime left, System.DateTime right)
             { return left != right; }
        /// <summary>
        /// The id is cast to string before it reaches biz_Lib.Query_oByID, so a boxed int passed
        /// here throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryLibById(object id)
              { return biz_Lib.Query_oByID((string)id); }
        /// <summary>
        /// Reads 仓库名称 from an o_Lib record, such as one returned by QueryLibById.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWarehouseName(object lib)
             {  return ((o_Lib)lib).仓库名称; }
        /// <summary>
        /// Instance call on the db_NowLib object that is passed in. The condition string is
        /// forwarded unchanged, and the stock quantity comes back as a decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal QueryStockQuantity(object nowLibDb, object condition)
             { return ((db_NowLib)nowLibDb).SelectByCond_库存数量((string)condition); }
        /// <summary>
        /// Returns a non-generic IEnumerator over the items. Current is meaningful only after
        /// MoveNext has returned true, so the enumerator must be advanced before each
        /// GetEnumeratorCurrent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemEnumerator(object items)
                    { return ((System.Collections.IEnumerable)items).GetEnumerator(); }

        /// <summary>
        /// Current comes back as object. It still has to be cast to the record type, for example
        /// o_NowLib, before the readers in this class can use it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator)
                   { return ((System.Collections.IEnumerator)enumerator).Current; }
        /// <summary>
        /// This setter and the TextNumBox setters after it each assign one input property of a
        /// Frame.TextNumBox. The cast throws InvalidCastException for any other control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputType(object box, Frame.TextNumBox.enumInputType inputType)
                { ((Frame.TextNumBox)box).InputType = inputType; }

        /// <summary>
        /// Assigns TextNumBox's own 字符输入控制 setting, using the enum defined on TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCharInputControl(object box, TextNumBox.enum_字符输入控制 inputControl)
                     { ((TextNumBox)box).Input_字符输入控制 = inputControl; }

        /// <summary>
        /// Sets allowUp on the TextNumBox, a field-style member written in lower case as it stands.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object box, bool value)
                     { ((TextNumBox)box).allowUp = value; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object box, bool value)
                { ((TextNumBox)box).allowDown = value; }

        /// <summary>
        /// Sets allowEnter on the box. This is separate from the form-level AcceptButton set
        /// through SetAcceptButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object box, bool value)
             { ((TextNumBox)box).allowEnter = value; }

        /// <summary>
        /// Sets AllowNegative on the TextNumBox as a plain property assignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object box, bool value)
                      {  ((TextNumBox)box).AllowNegative = value; }

        /// <summary>
        /// Returns the Border style object of a DotNetBar TextBoxX as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object box)
                     { return ((TextBoxX)box).Border; }

        /// <summary>
        /// Casts the style to ElementStyle and assigns its Class from a string. A non-string class
        /// name throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object style, object className)
                     { ((ElementStyle)style).Class =(string)className; }

        /// <summary>
        /// Sets how many decimal places the TextNumBox uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object box, int places)
                       { ((TextNumBox)box).DecimalPlaces =places; }

        /// <summary>
        /// Toggles DotNetBar's focus highlight on a TextBoxX. Plain WinForms text boxes fail the
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object box, bool value)
                 => ((TextBoxX)box).FocusHighlightEnabled = value;

        /// <summary>
        /// ImeMode controls the input method editor state while the control has focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object control, System.Windows.Forms.ImeMode mode)
                     => ((Control)control).ImeMode = mode;

        /// <summary>
        /// Adds the handler with +=, so adding the same handler twice makes it run twice on each
        /// key press.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object control, object handler)
                       { ((Control)control).KeyDown += (KeyEventHandler)handler; }

        /// <summary>
        /// Subscribes with +=, so adding the same handler twice makes it run twice on each text
        /// change. The handler must be an EventHandler delegate, or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object control, object handler)
                       { ((Control)control).TextChanged += (EventHandler)handler; }

        /// <summary>
        /// TabIndex sets where the control falls in the keyboard Tab order among its siblings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int index)
                      { ((Control)control).TabIndex = index; }

        /// <summary>
        /// Links a DotNetBar tab item to the control shown for that tab. SetPanelTabItem sets the
        /// matching link from the panel side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object tabItem, object control)
                      { ((TabItem)tabItem).AttachedControl = (Control)control; }

        /// <summary>
        /// Load fires once, before the form is first shown. A handler added after that point never
        /// runs for this form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object form, object handler)
                     { ((Form)form).Load += (EventHandler)handler; }

        /// <summary>
        /// Sets the control's Name from a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
                       { ((Control)control).Name = (string)name; }

        /// <summary>
        /// Sets the caption shown on the tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text)
                       { ((TabItem)tabItem).Text = (string)text; }

        /// <summary>
        /// The font must be a System.Drawing.Font. Child controls that have no font of their own
        /// inherit it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
                       { ((Control)control).Font = (Font)font; }

        /// <summary>
        /// Pressing Enter while the form is active clicks the given button. It must implement
        /// IButtonControl, or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object form, object button)
                       { ((Form)form).AcceptButton = (IButtonControl)button; }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form ends up larger than the
        /// given size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, System.Drawing.Size size)
                     { ((Form)form).ClientSize =size; }

        /// <summary>
        /// Shows or hides the tab header.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemVisible(object tabItem, bool visible)
                   => ((TabItem)tabItem).Visible = visible;

        /// <summary>
        /// ResumeLayout(true) also runs any layout requests that queued up while layout was
        /// suspended. Each call undoes one SuspendLayout, and layout resumes only when the suspend
        /// count reaches zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
                       { ((Control)control).ResumeLayout(performLayout); }

        /// <summary>
        /// Ends a BeginInit/EndInit batch on a component that supports ISupportInitialize. It must
        /// follow the matching BeginInit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInit(object component)
                       { ((ISupportInitialize)component).EndInit(); }

        /// <summary>
        /// Same resume as ResumeControlLayout, but cast to the DotNetBar TabControl, so any other
        /// control type throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
                       { ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout); }

        /// <summary>
        /// Forces an immediate layout pass, as when it follows ResumeLayout(false).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
                         { ((Control)control).PerformLayout(); }

        /// <summary>
        /// Has the same body as ResumeControlLayout. It is used on the form itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
                         { ((Control)control).ResumeLayout(performLayout); }

        /// <summary>
        /// Disabling a control also disables its child controls and stops it from taking focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object control, bool enabled)
                         { ((Control)control).Enabled=enabled; }
                        
        /// <summary>
        /// Select activates the control without the focus check that FocusControl returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectControl(object control)
                         {((Control)control).Select(); }

        /// <summary>
        /// Forwards to a parameterless static method on an external type. It takes and returns
        /// nothing, so any effect lies inside that method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                internal static void InvokeRuntimeHook() { cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.TnBNRKezwHDQK(); }
        /// <summary>
        /// Passes the module and right names to os_Right.HaveRight and returns its answer
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasRight(object rights, object module, object right) { return ((os_Right)rights).HaveRight((string)module, (string)right); }

        /// <summary>
        /// Fixes every tab header of the DotNetBar tab control to the given size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedTabSize(object tabControl, System.Drawing.Size size) { ((DevComponents.DotNetBar.TabControl)tabControl).FixedTabSize = size; }
        /// <summary>
        /// Returns Height in pixels. GetHeight has the same body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object control) { return ((System.Windows.Forms.Control)control).Height; }

        /// <summary>
        /// Sets the control's Height in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeight(object control, int height) { ((System.Windows.Forms.Control)control).Height = height; }

        /// <summary>
        /// Returns Height in pixels, the same value as GetControlHeight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetHeight(object control) { return ((System.Windows.Forms.Control)control).Height; }

        /// <summary>
        /// Returns the lot's 批号 boxed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBatchNumber(object nowLib) { return ((Parameters.o_NowLib)nowLib).批号; }

        /// <summary>
        /// Returns the stock lot's 进价 as a decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetPurchasePrice(object nowLib) { return ((Parameters.o_NowLib)nowLib).进价; }

        /// <summary>
        /// Delegates to 售价.Compute_入库价格 with the whole goods record, so any field that rule reads
        /// must already be set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ComputeInboundPrice(object goods) { return Parameters.ShangPin.售价.Compute_入库价格((Parameters.o_Goods)goods); }

        /// <summary>
        /// String == is an ordinal comparison. Two nulls are equal, and null differs from "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right) { return (string)left == (string)right; }
        /// <summary>
        /// Uses the same ordinal rule, so "A" and "a" are unequal and null != "" is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right) { return (string)left != (string)right; }
        /// <summary>
        /// Decimal inequality ignores scale, so 2.50m != 2.5m is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEquals(decimal left, decimal right) { return left != right; }
        /// <summary>
        /// Returns Text as object. It must be cast before TrimString or StringToDecimal can use it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetText(object control) { return ((System.Windows.Forms.Control)control).Text; }

        /// <summary>
        /// The text goes to Frame.DataType.strToDecimal, which decides how blank or non-numeric
        /// input converts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal StringToDecimal(object text) { return Frame.DataType.strToDecimal((string)text); }
        /// <summary>
        /// Throws OverflowException when the product exceeds decimal range. 2.5m * 4m gives 10.0m,
        /// with the scales of the two factors added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Multiply(decimal left, decimal right) { return left * right; }

        /// <summary>
        /// Both arguments must be strings. They are passed in order to 售价.Compute_销售价格.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ComputeSalePrice(object first, object second) { return Parameters.ShangPin.售价.Compute_销售价格((string)first, (string)second); }

        /// <summary>
        /// Returns the stored 零售价 unchanged, unlike ComputeSalePrice, which derives a price.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetRetailPrice(object goods) { return ((Parameters.o_Goods)goods).零售价; }

        /// <summary>
        /// Converts any boxed value, such as a grid cell's Value, to a decimal through
        /// Frame.DataType.decimal_from_obj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ObjectToDecimal(object value) { return Frame.DataType.decimal_from_obj(value); }

        /// <summary>
        /// Rounds a price with Frame.CommFun.Deal_售价按规则四舍五入 instead of Math.Round.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal RoundSalePrice(decimal price) { return Frame.CommFun.Deal_售价按规则四舍五入(price); }

        /// <summary>
        /// Casts to TextBoxBase, so it works for any text box derived from it. Other controls
        /// throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object textBox, bool readOnly) { ((System.Windows.Forms.TextBoxBase)textBox).ReadOnly = readOnly; }

        /// <summary>
        /// Shows a modal box with only an OK button and blocks until it is closed, so the result is
        /// OK in normal use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessage(object text) { return System.Windows.Forms.MessageBox.Show((string)text); }

        /// <summary>
        /// Removes leading and trailing white space, so " 12 " becomes "12". A null text throws
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object text) { return ((string)text).Trim(); }

        /// <summary>
        /// A null part counts as empty: "abc" and null give "abc".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second) { return string.Concat((string)first, (string)second); }


        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while it is hidden
        /// or disabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control) { return ((System.Windows.Forms.Control)control).Focus(); }

        /// <summary>
        /// Returns the radio button's Checked state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsRadioChecked(object radioButton) { return ((System.Windows.Forms.RadioButton)radioButton).Checked; }
        /// <summary>
        /// A strict comparison: 5m &gt; 5.00m is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterThan(decimal left, decimal right) { return left > right; }

        /// <summary>
        /// 不计算库存 is an int, not a bool. Callers compare it with a number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetExcludeFromStock(object goods) { return ((Parameters.o_Goods)goods).不计算库存; }

        /// <summary>
        /// Returns the lot's 数量 as a decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetStockQuantity(object nowLib) { return ((Parameters.o_NowLib)nowLib).数量; }

        /// <summary>
        /// A strict comparison: a stock of 3m against a request of 3m is not less.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal left, decimal right) { return left < right; }

        /// <summary>
        /// Null elements count as empty, so "a", null, "b" gives "ab". A null array throws
        /// ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object parts) { return string.Concat((string[])parts); }

        /// <summary>
        /// On a form opened with ShowDialog, setting any result other than None closes it.
        /// ShowDialog then returns that value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object form, System.Windows.Forms.DialogResult result) { ((System.Windows.Forms.Form)form).DialogResult = result; }


        /// <summary>
        /// Calls every method on the BoiledEventHandler delegate with no arguments. A null handler
        /// throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InvokeBoiled(object handler) { ((FrmD_批量添加商品.BoiledEventHandler)handler).Invoke(); }

        /// <summary>
        /// Appends the tab item and returns its index. With two tabs already present, the new tab
        /// gets 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tabItem) { return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tabItem); }

        /// <summary>
        /// Returns the DotNetBar Tabs collection that AddTab appends to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabs(object tabControl) { return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs; }
        /// <summary>
        /// Links the panel back to its tab item. SetAttachedControl sets the opposite direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object panel, object tabItem) { ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem; }
        /// <summary>
        /// With AutoSize on, the control sizes itself to its content instead of keeping an assigned
        /// size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool autoSize) { ((System.Windows.Forms.Control)control).AutoSize = autoSize; }
        /// <summary>
        /// Sets UseVisualStyleBackColor on any ButtonBase, including radio buttons.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value) { ((System.Windows.Forms.ButtonBase)button).UseVisualStyleBackColor = value; }
        /// <summary>
        /// Setting Checked raises CheckedChanged. With AutoCheck on, it also clears the other radio
        /// buttons in the same container.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioChecked(object radioButton, bool value) { ((System.Windows.Forms.RadioButton)radioButton).Checked = value; }
        /// <summary>
        /// Sets TabStop on the radio button. WinForms adjusts it again as the checked button in a
        /// group changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioTabStop(object radioButton, bool value) { ((System.Windows.Forms.RadioButton)radioButton).TabStop = value; }
        /// <summary>
        /// Subscribes with +=. The handler runs both when the button becomes checked and when it
        /// becomes unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRadioCheckedChanged(object radioButton, object handler) { ((System.Windows.Forms.RadioButton)radioButton).CheckedChanged += (System.EventHandler)handler; }
        /// <summary>
        /// Padding is the inner space between the control's edge and its content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(object control, System.Windows.Forms.Padding padding) { ((System.Windows.Forms.Control)control).Padding = padding; }
        /// <summary>
        /// Sets the border type on a DotNetBar ItemStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorder(object style, DevComponents.DotNetBar.eBorderType border) { ((DevComponents.DotNetBar.ItemStyle)style).Border = border; }
        /// <summary>
        /// Chooses which sides of the ItemStyle get the border set through SetStyleBorder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide side) { ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = side; }
        /// <summary>
        /// Sets the visual style of the DotNetBar tab strip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style) { ((DevComponents.DotNetBar.TabControl)tabControl).Style = style; }
        /// <summary>
        /// Sets how the tab control lays out its tabs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType) { ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType; }
        /// <summary>
        /// Selects a tab by its index, such as the one AddTab returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object tabControl, int index) { ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index; }
        /// <summary>
        /// Sets the tab item's Name from a string. A non-string value throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name) { ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name; }
    }
}
