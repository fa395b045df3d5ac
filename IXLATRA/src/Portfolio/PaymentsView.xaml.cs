/*
 * Pivot-grid view of payments that links a cumulative-results option on its view model to running
 * totals on the Pay_Date field. When the data context changes, it subscribes to the option's
 * ValueChanged event unless the context is a CashBalanceViewModel. Dispose removes that
 * subscription under the same condition. Each change then copies the option's current value onto
 * the Pay_Date field.
 */
using System;
using System.Windows;
using DevExpress.Xpf.PivotGrid;
using MELVIFEN;
using IXLATRA.Tools;
using MELVIFEN.ViewModels;

namespace IXLATRA.Portfolio
{
    public partial class PaymentsView : PtfView
	{
        #region Event handlers
        protected override void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                base.UserControl_DataContextChanged(sender, e);
                // Any context other than a CashBalanceViewModel is cast to IPaymentViewModel; a
                // context that is neither makes the cast throw, which the catch below traces.
                if (this.DataContext is not CashBalanceViewModel)
                    ((IPaymentViewModel)this.DataContext).PaymentsParams.CumulativeResults.ValueChanged += Cumulative_Checked;
                this.pivotGrid.NameFields();
            }
            catch (Exception exc)
            {
                MELVIFENTrace.Write(exc);
            }
        }

        public override void Dispose()
        {
            base.Dispose();

            if (this.DataContext is not CashBalanceViewModel)
                ((IPaymentViewModel)this.DataContext).PaymentsParams.CumulativeResults.ValueChanged -= Cumulative_Checked;
        }

        private void Cumulative_Checked(object sender, EventArgs e)
        {
            try
            {
                // Only the field named Pay_Date is changed, so the running-total setting of every
                // other pivot field stays as it was.
                foreach (PivotGridField field in this.pivotGrid.Pivot.Fields)
                {
                    if (field.FieldName == "Pay_Date")
                    {
                        field.RunningTotal = ((IPaymentViewModel)this.DataContext).PaymentsParams.CumulativeResults.Value;
                    }
                }
            }
            catch (Exception exc)
            {
                MELVIFENTrace.Write(exc);
            }
        }
        #endregion Event handlers
    }

}
