/*
 * A WPF window keeps a running balance in forints from amounts typed into a text box. Income adds
 * the typed amount to the list and the balance, expense adds its negation and subtracts it, and
 * deleting the selected entry subtracts that entry's value, so either kind is undone. The static
 * currentBalance is the only stored total; the list is never summed, and the balance label is
 * rewritten after each change.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace koltsegvetes
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Static, so every MainWindow instance in the process shares one total starting at zero.
        /// </summary>
        public static int currentBalance = 0;
        public MainWindow()
        {
            InitializeComponent();
        }

        private void transactions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void selectedItemDeletingButton_Click(object sender, RoutedEventArgs e)
        {
            if (transactions.SelectedItem != null)
            {
                // Read the value before removing the item, because removal clears the selection.
                // Expense items are stored negated, so subtracting "-500" adds 500
                // back.
                int removedAmount = Convert.ToInt32(transactions.SelectedValue);
                transactions.Items.RemoveAt(transactions.SelectedIndex);
                transactions.Items.Refresh();
                currentBalance -= removedAmount;
                balance.Text = $"{currentBalance} Ft";
            }
            transactions.SelectedItem = null;
        }

        private void incomeButton_Click(object sender, RoutedEventArgs e)
        {
            if (amountTextBox.Text != "")
            {
                // Text such as "12a" or "3000000000" fails to parse, leaving the list and balance
                // unchanged.
                bool isInt = Int32.TryParse(amountTextBox.Text, out int number);
                if (isInt)
                {
                    // The raw text is stored, so surrounding spaces accepted by TryParse stay in
                    // the entry and are parsed again on deletion.
                    transactions.Items.Add(amountTextBox.Text);
                    currentBalance += number;
                    balance.Text = $"{currentBalance} Ft";
                }
            }
        }

        private void expenseButton_Click(object sender, RoutedEventArgs e)
        {
            if (amountTextBox.Text != "")
            {
                bool isInt = Int32.TryParse(amountTextBox.Text, out int number);
                if (isInt)
                {
                    // The negated amount lets deletion reverse the expense through the same
                    // subtraction.
                    transactions.Items.Add((-number).ToString());
                    currentBalance -= number;
                    balance.Text = $"{currentBalance} Ft";
                }
            }
        }
    }
}
