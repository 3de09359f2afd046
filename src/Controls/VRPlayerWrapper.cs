/*
 * Builds a content control that puts a VRPlayer and the RadCustomPlayer it drives into one grid.
 * It exposes the player's header presenter content as the Header property.
 */
using System.Windows;
using System.Windows.Controls;
using jSLCore.Client.Utility;

namespace obnoVik.Client.Controls
{
    public class VRPlayerWrapper : ContentControl
    {
        public VRPlayer _vrPlayer;
        public VRPlayerWrapper()
        {
            this.HorizontalContentAlignment = HorizontalAlignment.Stretch;
            this.VerticalContentAlignment = VerticalAlignment.Stretch;

            Grid contentGrid = new Grid();
            // The 500-unit left margin pushes the buffer player's panel to the right inside the
            // shared grid.
            StackPanel stackPanelLeft = new StackPanel { Orientation = Orientation.Vertical, Margin = new Thickness(500, 0, 0, 0) };
            StackPanel stackPanelLeftInner = new StackPanel { Orientation = Orientation.Horizontal};
            RadCustomPlayer buffPlayer = new RadCustomPlayer { Volume = 1};
            stackPanelLeftInner.Children.Add(buffPlayer);
            stackPanelLeft.Children.Add(stackPanelLeftInner);

            // The player gets the buffer player and the grid before either child is added. Because
            // it is added to the grid last, it is drawn above the stack panel.
            _vrPlayer = new VRPlayer(buffPlayer, contentGrid);

            contentGrid.Children.Add(stackPanelLeft);
            contentGrid.Children.Add(_vrPlayer);
            this.Content = contentGrid;
        }

        public object Header
        {
            get
            {
                return _vrPlayer.HeaderPresenter.Content;
            }
            set
            {
                _vrPlayer.HeaderPresenter.Content = value;
            }
        }
    }
}
