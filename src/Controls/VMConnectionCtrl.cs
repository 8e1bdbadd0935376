/*
 * Holds the view state for three connection lines and fills one line at a time from a plain
 * description. A caller builds a LineContainerImagesStrings with optional texts and image
 * identifiers and passes it with a line index to SetSingleLineImagesStrings. That method copies
 * each text, turns each image identifier into a DrawingImage through ImageLoaderExt, and sets
 * every cell's visibility from whether its source value is present. SingleLineContainer groups the
 * cells of one line, and every cell starts empty and collapsed until its line is filled. The
 * online, clickable and overlay flags get their defaults in the constructor, and the fill method
 * never touches them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MVShared.View.Helper;

namespace MVShared.View.Controls
{
    public class VMConnectionCtrl
    {
        /// <summary>
        /// Holds exactly three entries after construction. SetSingleLineImagesStrings accepts only
        /// indexes 0 to 2 and checks only that the array exists, so it relies on every entry being
        /// non-null.
        /// </summary>
        public SingleLineContainer[] Lines { get; set; }

        /// <summary>
        /// Nullable, so it can start as null, a third state besides true and false, until a status
        /// is assigned.
        /// </summary>
        public MVShared.MView.DatabindingHelper.MViewType<bool?> IsOnline { get; set; }

        public MVShared.MView.DatabindingHelper.MViewType<bool> IsClickable { get; set; }
        public MVShared.MView.DatabindingHelper.MViewType<bool> IsLine2NetworkDeviceClickable { get; set; }

        /// <summary>
        /// There is one flag per line index, and all start false. The fill method leaves them
        /// unchanged, so they must be set separately from the line content.
        /// </summary>
        public MVShared.MView.DatabindingHelper.MViewType<bool> IsLine0DisconnectOverlayEnabled { get; set; }
        public MVShared.MView.DatabindingHelper.MViewType<bool> IsLine1DisconnectOverlayEnabled { get; set; }
        public MVShared.MView.DatabindingHelper.MViewType<bool> IsLine2DisconnectOverlayEnabled { get; set; }

        /// <summary>
        /// Creates every line and every cell up front, so the fill method writes into existing
        /// containers rather than replacing them.
        /// </summary>
        public VMConnectionCtrl()
        {
            Lines = new SingleLineContainer[3];

            Lines[0] = new SingleLineContainer();
            Lines[1] = new SingleLineContainer();
            Lines[2] = new SingleLineContainer();

            IsOnline = new MView.DatabindingHelper.MViewType<bool?>(null);
            IsClickable = new MView.DatabindingHelper.MViewType<bool>(true);
            IsLine2NetworkDeviceClickable = new MView.DatabindingHelper.MViewType<bool>(true);

            IsLine0DisconnectOverlayEnabled = new MView.DatabindingHelper.MViewType<bool>(false);
            IsLine1DisconnectOverlayEnabled = new MView.DatabindingHelper.MViewType<bool>(false);
            IsLine2DisconnectOverlayEnabled = new MView.DatabindingHelper.MViewType<bool>(false);
        }

        /// <summary>
        /// Copies one description into line index and returns true on every path. An index outside
        /// 0 to 2 writes nothing yet still returns true, so the result cannot show whether a line
        /// was updated. Cells whose fields in li are null or empty are collapsed, so a new
        /// description hides whatever an earlier call showed there. Example: TextBack "" and
        /// LineBack null collapse both the back text and the back line image.
        /// </summary>
        public bool SetSingleLineImagesStrings(LineContainerImagesStrings li, int index)
        {
            if ((this.Lines != null) && (index >= 0) && (index < 3))
            {
                // Text and visibility come from the same source string, so a null or empty value
                // both replaces the shown text and collapses the cell.
                Lines[index].TextFront.Text.Value = li.TextFront;
                Lines[index].TextFront.IsVisible.Value = GetStringElementVisiblity(li.TextFront);

                Lines[index].TextBack.Text.Value = li.TextBack;
                Lines[index].TextBack.IsVisible.Value = GetStringElementVisiblity(li.TextBack);

                Lines[index].TextMiddle.Text.Value = li.TextMiddle;
                Lines[index].TextMiddle.IsVisible.Value = GetStringElementVisiblity(li.TextMiddle);

                Lines[index].TextConnectionTypeAndDuration.Text.Value = li.TextConnectionTypeAndDuration;
                Lines[index].TextConnectionTypeAndDuration.IsVisible.Value = GetStringElementVisiblity(li.TextConnectionTypeAndDuration);


                // One loader is reused for all nine images. Each step assigns Image and then calls
                // ProvideValue, so each pair must stay together and in that order, or a cell would
                // receive the previous image.
                ImageLoaderExt image2Display = new ImageLoaderExt();

                image2Display.Image = li.ImageFront;
                // A ProvideValue result of any type other than DrawingImage makes this cast throw.
                Lines[index].ImageFront.Image.Value = (System.Windows.Media.DrawingImage)(image2Display.ProvideValue(null));
                // Visibility follows the identifier in li, not the produced image. A null
                // identifier collapses the cell whatever the loader returned.
                Lines[index].ImageFront.IsVisible.Value = GetDrawingImageElementVisiblity(li.ImageFront);

                image2Display.Image = li.ImageBack;
                Lines[index].ImageBack.Image.Value = (System.Windows.Media.DrawingImage)(image2Display.ProvideValue(null));
                Lines[index].ImageBack.IsVisible.Value = GetDrawingImageElementVisiblity(li.ImageBack);

                image2Display.Image = li.ConnectionType;
                Lines[index].ConnectionType.Image.Value = (System.Windows.Media.DrawingImage)(image2Display.ProvideValue(null));
                Lines[index].ConnectionType.IsVisible.Value = GetDrawingImageElementVisiblity(li.ConnectionType);

                
                image2Display.Image = li.LineBackState;
                Lines[index].LineBackState.Image.Value = (System.Windows.Media.DrawingImage)(image2Display.ProvideValue(null));
                Lines[index].LineBackState.IsVisible.Value = GetDrawingImageElementVisiblity(li.LineBackState);

                image2Display.Image = li.LineBackStateOverlayX;
                Lines[index].LineBackStateOverlayX.Image.Value = (System.Windows.Media.DrawingImage)(image2Display.ProvideValue(null));
                Lines[index].LineBackStateOverlayX.IsVisible.Value = GetDrawingImageElementVisiblity(li.LineBackStateOverlayX);

                image2Display.Image = li.LineBack;
                Lines[index].LineBack.Image.Value = (System.Windows.Media.DrawingImage)(image2Display.ProvideValue(null));
                Lines[index].LineBack.IsVisible.Value = GetDrawingImageElementVisiblity(li.LineBack);

                image2Display.Image = li.LineFront;
                Lines[index].LineFront.Image.Value = (System.Windows.Media.DrawingImage)(image2Display.ProvideValue(null));
                Lines[index].LineFront.IsVisible.Value = GetDrawingImageElementVisiblity(li.LineFront);

                image2Display.Image = li.LineMiddle;
                Lines[index].LineMiddle.Image.Value = (System.Windows.Media.DrawingImage)(image2Display.ProvideValue(null));
                Lines[index].LineMiddle.IsVisible.Value = GetDrawingImageElementVisiblity(li.LineMiddle);

                image2Display.Image = li.NetworkDevice;
                Lines[index].NetworkDevice.Image.Value = (System.Windows.Media.DrawingImage)(image2Display.ProvideValue(null));
                Lines[index].NetworkDevice.IsVisible.Value = GetDrawingImageElementVisiblity(li.NetworkDevice);

                // Alignment changes only when a device image is given. With a null device the cell
                // is collapsed and keeps the alignment from an earlier call.
                if (li.NetworkDevice != null)
                {
                    // An alignment value not listed here leaves all three layout values as they
                    // were. Nothing and StretchAllDirections both produce the ImageCellContainerEx
                    // default: stretched both ways and filled.
                    switch (li.NetworkDeviceAlignment)
                    {
                        case ImageAlignment.Nothing:
                            Lines[index].NetworkDevice.HoriAlignment.Value = HorizontalAlignment.Stretch;
                            Lines[index].NetworkDevice.VertiAlignment.Value = VerticalAlignment.Stretch;
                            Lines[index].NetworkDevice.StretchProp.Value = System.Windows.Media.Stretch.Fill;
                            break;

                        // The NoStretch cases draw the image at its own size and pin it to a
                        // corner or to the centre.
                        case ImageAlignment.TopLeftNoStretch:
                            Lines[index].NetworkDevice.HoriAlignment.Value = HorizontalAlignment.Left;
                            Lines[index].NetworkDevice.StretchProp.Value = System.Windows.Media.Stretch.None;
                            Lines[index].NetworkDevice.VertiAlignment.Value = VerticalAlignment.Top;
                            break;

                        case ImageAlignment.BottomLeftNoStretch:
                            Lines[index].NetworkDevice.HoriAlignment.Value = HorizontalAlignment.Left;
                            Lines[index].NetworkDevice.StretchProp.Value = System.Windows.Media.Stretch.None;
                            Lines[index].NetworkDevice.VertiAlignment.Value = VerticalAlignment.Bottom;
                            break;

                        case ImageAlignment.CenterNoStretch:
                            Lines[index].NetworkDevice.HoriAlignment.Value = HorizontalAlignment.Center;
                            Lines[index].NetworkDevice.VertiAlignment.Value = VerticalAlignment.Center;
                            Lines[index].NetworkDevice.StretchProp.Value = System.Windows.Media.Stretch.None;
                            break;

                        case ImageAlignment.StretchAllDirections:
                            Lines[index].NetworkDevice.HoriAlignment.Value = HorizontalAlignment.Stretch;
                            Lines[index].NetworkDevice.VertiAlignment.Value = VerticalAlignment.Stretch;
                            Lines[index].NetworkDevice.StretchProp.Value = System.Windows.Media.Stretch.Fill;
                            break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Null and empty are treated alike, but a string of spaces still counts as present and
        /// stays visible.
        /// </summary>
        System.Windows.Visibility GetStringElementVisiblity(string str)
        {
            if (String.IsNullOrEmpty(str))
                return Visibility.Collapsed;
            return Visibility.Visible;
        }
        /// <summary>
        /// Only null counts as absent. Any enum value makes the cell visible.
        /// </summary>
        System.Windows.Visibility GetDrawingImageElementVisiblity(ImagesEnum? img )
        {
            if (img == null)
                return Visibility.Collapsed;

            return Visibility.Visible;
        }
    }

    /// <summary>
    /// Plain input for one line, read by SetSingleLineImagesStrings. Any nullable image or string
    /// may be left unset to hide that cell.
    /// </summary>
    public class LineContainerImagesStrings
    {
        public ImagesEnum? ImageFront { get; set; }
        public string TextFront { get; set; }

        public ImagesEnum? LineFront { get; set; }
        public ImagesEnum? ConnectionType { get; set; }
        public string TextConnectionTypeAndDuration { get; set; }

        public ImagesEnum? LineMiddle { get; set; }
        public ImagesEnum? NetworkDevice { get; set; }
        /// <summary>
        /// Read only when NetworkDevice is non-null. As a non-nullable enum it holds its default
        /// value if never set.
        /// </summary>
        public ImageAlignment NetworkDeviceAlignment { get; set; }

        public string TextMiddle { get; set; }
        public ImagesEnum? LineBack { get; set; }
        public ImagesEnum? LineBackState { get; set; }
        public ImagesEnum? LineBackStateOverlayX { get; set; }
        
        public ImagesEnum? ImageBack { get; set; }
        public string TextBack { get; set; }
    }

    /// <summary>
    /// The image starts null and the cell starts collapsed until its line is filled.
    /// </summary>
    public class ImageCellContainer
    {
        public MView.DatabindingHelper.MViewType<System.Windows.Media.DrawingImage> Image { get; set; }
        public MView.DatabindingHelper.MViewType<Visibility> IsVisible { get; set; }


        public ImageCellContainer()
        {
            Image = new MView.DatabindingHelper.MViewType<System.Windows.Media.DrawingImage>(null);
            IsVisible = new MView.DatabindingHelper.MViewType<System.Windows.Visibility>(Visibility.Collapsed);
        }
    }
    /// <summary>
    /// Adds layout values that only the network device cell uses, since that is the only cell whose
    /// alignment the fill method sets.
    /// </summary>
    public class ImageCellContainerEx : ImageCellContainer
    {
        public MView.DatabindingHelper.MViewType<HorizontalAlignment> HoriAlignment { get; set; }
        public MView.DatabindingHelper.MViewType<VerticalAlignment> VertiAlignment { get; set; }
        public MView.DatabindingHelper.MViewType<System.Windows.Media.Stretch> StretchProp { get; set; }

        public ImageCellContainerEx()
        {
            HoriAlignment = new MView.DatabindingHelper.MViewType<HorizontalAlignment>(HorizontalAlignment.Stretch);
            VertiAlignment = new MView.DatabindingHelper.MViewType<VerticalAlignment>(VerticalAlignment.Stretch);
            StretchProp = new MView.DatabindingHelper.MViewType<System.Windows.Media.Stretch>(System.Windows.Media.Stretch.Fill);
        }
    }

    /// <summary>
    /// The text starts as an empty string, not null, and the cell starts collapsed.
    /// </summary>
    public class TextCellContainer
    {
        public MView.DatabindingHelper.MViewType<string> Text { get; set; }
        public MView.DatabindingHelper.MViewType<Visibility> IsVisible { get; set; }

        public TextCellContainer()
        {
            this.Text = new MView.DatabindingHelper.MViewType<string>("");
            this.IsVisible = new MView.DatabindingHelper.MViewType<Visibility>(Visibility.Collapsed);
        }
    }

    /// <summary>
    /// Every cell is created in the constructor, so the fill method can write to all of them
    /// without null checks.
    /// </summary>
    public class SingleLineContainer
    {
        public ImageCellContainer      ImageFront                 { get; set; }
        public ImageCellContainer      ImageBack                  { get; set; }
        public ImageCellContainer      LineFront                  { get; set; }
        public ImageCellContainer      LineMiddle                 { get; set; }
        public ImageCellContainer      LineBack                   { get; set; }

        public ImageCellContainer      ConnectionType             { get; set; }
        /// <summary>
        /// This is the only cell of the extended type, so it is the only one with alignment and
        /// stretch values.
        /// </summary>
        public ImageCellContainerEx      NetworkDevice              { get; set; }
        public ImageCellContainer      LineBackState              { get; set; }
        public ImageCellContainer      LineBackStateOverlayX      { get; set; }

        public TextCellContainer       TextFront                  { get; set; }
        public TextCellContainer       TextMiddle                 { get; set; }
        public TextCellContainer       TextBack                   { get; set; }

        public TextCellContainer       TextConnectionTypeAndDuration { get; set; }

        public SingleLineContainer()
        {

            ImageFront  = new ImageCellContainer();
            ImageBack   = new ImageCellContainer();
            LineFront   = new ImageCellContainer();
            LineMiddle  = new ImageCellContainer();
            LineBack    = new ImageCellContainer();

            ConnectionType  = new ImageCellContainer();
            NetworkDevice   = new ImageCellContainerEx();
            LineBackState  = new ImageCellContainer();
            LineBackStateOverlayX = new ImageCellContainer();

            TextFront   = new TextCellContainer();
            TextMiddle  = new TextCellContainer();
            TextBack    = new TextCellContainer();

            TextConnectionTypeAndDuration = new TextCellContainer();
        }
    }

}
