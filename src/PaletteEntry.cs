/// <summary>
/// Holds an order, a weight and a System.Drawing.Color tint, each read and written through a plain
/// getter and setter pair with no checks; a new entry starts with zero order, zero weight and the
/// default Color value.
/// </summary>
public sealed class PaletteEntry
    {
        private int order;
        private int weight;
        private System.Drawing.Color tint;
        public PaletteEntry()
            {
            }public  int GetOrder()
            {
                int a = order;return a;
            }public  void SetOrder(int a)
            {
                order = a;
            }public  int GetWeight()
            {
                int a = weight;return a;
            }public  void SetWeight(int a)
            {
                weight = a;
            }public  System.Drawing.Color GetTint()
            {
                System.Drawing.Color a = tint;return a;
            }public  void SetTint(System.Drawing.Color a)
            {
                tint = a;
            }
    }
