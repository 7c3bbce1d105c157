/*
 * Shows a picture loaded from a file, and uses a fallback picture whenever the file does not
 * exist. On screen, Draw reloads the file on every call and rotates the drawing surface about the
 * shape's centre. It then either stretches the picture over the bounds or fits it inside them,
 * keeping its proportions and centring it on the free axis. For printing, RIPImage takes the
 * picture from a data-row column joined to a folder or from the loaded image, makes it grayscale
 * and then two-tone, and scales every coordinate by the label ratios.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;   

namespace ShapesEditorDll.Shapes
{
    using ShapesEditorDll.Controller;
    /// <summary>
    /// Элемент изображения
    /// </summary>
    public class ImageShape : Shape
    {
        /// <summary>
        /// The picture currently drawn. It is either a Bitmap this shape loaded from FilePath or
        /// the same object as FileNotFound, and Draw tells the two apart by reference before
        /// disposing.
        /// </summary>
        private Image _ImageToDraw;
        /// <summary>
        /// Рисуемое изображение. 
        /// </summary>
        public Image ImageToDraw
        {
            get { return _ImageToDraw; }
            set { _ImageToDraw = value; }
        }
        /// <summary>
        /// Fallback picture supplied by the caller and used whenever the file is missing. Draw
        /// never disposes it, and the variable-data print path casts it to Bitmap.
        /// </summary>
        private Image _FileNotFound;
        /// <summary>
        /// Изображение при отсутствие файла
        /// </summary>
        public Image FileNotFound
        {
            get { return _FileNotFound; }
            set { _FileNotFound = value; }
        }

        /// <summary>
        /// Checked with File.Exists on every Draw and RIPImage call, so a file that appears or
        /// vanishes later is picked up without rebuilding the shape.
        /// </summary>
        private string _FilePath;
        /// <summary>
        /// Путь ImageToDraw.
        /// </summary>
        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }

        /// <summary>
        /// Pixel size of the picture last assigned to ImageToDraw. The proportion-keeping fit
        /// compares Bounds against it, so it must be refreshed whenever ImageToDraw changes.
        /// </summary>
        private Size _RealSize;
        /// <summary>
        /// Свойство для определения настоящих размеров изображения.
        /// </summary>
        public Size RealSize
        {
            get { return _RealSize; }
            set { _RealSize = value; }
        }



        #region VariableData
            /// <summary>
            /// Порог
            /// </summary>
        private int _Threshold;
        /// <summary>
        /// Доступ к _Threshold для сериализации
        /// </summary>
        public int Threshold
        {
            // Passed unchanged to ConverterImage.ConvertToBitonal when printing; Draw does not use
            // it.
            get { return _Threshold; }
            set { _Threshold = value; }
        }

        /// <summary>
        /// Изменяемое имя поля изображения
        /// </summary>
        private ImageField _VariableImage;
        /// <summary>
        /// Доступ к _VariableImage для сериализации
        /// </summary>
        public ImageField VariableImage
        {
            // A non-null value switches RIPImage to the data-row path and makes IsDynamicShape
            // return true. Its ImageFolder and FieldName locate the file for each record.
            get { return _VariableImage; }
            set { _VariableImage = value; }
        }
        #endregion
    

        /// <summary>
        /// Сжимать ли изображение (Не учитывая форму и размер)
        /// </summary>
        private bool _IsScaleImage = false;
        /// <summary>
        /// Свойство для определения сжимать ли изображение или нет.
        /// </summary>
        public bool IsScaleImage
        {
            // When true, both Draw and RIPImage stretch the picture over the full bounds and skip
            // the proportion-keeping fit.
            get { return _IsScaleImage; }
            set { _IsScaleImage = value; }    
        }



        /// <summary>
        /// Пустой конструктор
        /// </summary>
        /// <param name="location">Координаты расположения верхнего угла</param>
        public ImageShape(Point location)
            : base(location)
        {
            
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="location">Координаты верхнего угла</param>
        /// <param name="filePath">Путь к файлу</param>
        /// <param name="varImage">Объект для определения переменного изображения</param>
        /// <param name="threshold">Значение порога</param>
        /// <param name="thisize">Размер изображения</param>
        /// <param name="replace">Заменяемое изображение</param>
        /// <param name="angle">Угол поворота</param>
        public ImageShape(Point location,string filePath,ImageField varImage,int threshold,Size thisize,Image replace,float angle)
            : base(location,thisize)
        {
            // A missing file leaves ImageToDraw as the fallback. If replace is also null, the next
            // line throws because it reads Size from a null image.
            if (!File.Exists(filePath))
                ImageToDraw = replace;
            else
                ImageToDraw = new Bitmap(filePath);

            RealSize = ImageToDraw.Size;

            // Angle and the remaining values are set here because base(location, thisize) receives
            // only the position and size.
            Angle = angle;
            FilePath = filePath;
            FileNotFound = replace;
            VariableImage = varImage;
            Threshold = threshold;
        }

        /// <summary>
        /// Копирует элемент
        /// </summary>
        /// <returns>Вернувший себя же</returns>
        public override Shape Clone()
        {
            // The constructor loads its own Bitmap from FilePath, so the copy does not share
            // ImageToDraw with the original. The initializer then assigns the same values the
            // constructor already received.
            return new ImageShape(new Point(Location.X,Location.Y),FilePath,VariableImage,Threshold,
                new Size(Size.Width, Size.Height),FileNotFound,Angle)
                {FilePath = FilePath, VariableImage = VariableImage, Threshold = Threshold,FileNotFound = FileNotFound,
                    Angle = Angle
                };
        }

        /// <summary>
        /// Для отрисовки изображения на экране
        /// </summary>
        /// <param name="g">Инструмент для отрисовки</param>
        public override void Draw(Graphics g)
        {
            // The previous transform is kept so it can be put back after drawing. StateForAngel
            // replaces it outright rather than being multiplied with it, so any earlier transform
            // on g is not in effect while the picture is drawn.
            Matrix OldState =  g.Transform;
            Matrix StateForAngel = new Matrix();
            // Rotates by Angle degrees about the centre of Bounds, computed with integer division:
            // for Bounds at (10,20) sized 101x50 the pivot is (60,45).
            StateForAngel.RotateAt(Angle, new PointF(Bounds.Left + (Bounds.Width / 2), Bounds.Top + (Bounds.Height / 2 )));
            g.Transform = StateForAngel;

            // The file is read again on each paint, so changes to it on disk show up at the next
            // redraw.
            if (System.IO.File.Exists(FilePath))
            {
                // The old Bitmap is disposed before it is replaced, which releases the file it
                // holds open. The shared fallback is skipped so that later uses of FileNotFound
                // keep working.
                if (ImageToDraw != null && ImageToDraw != FileNotFound)
                    ImageToDraw.Dispose();
                ImageToDraw = new Bitmap(FilePath);
                RealSize = ImageToDraw.Size; 
            }
            else if (!System.IO.File.Exists(FilePath))
            {
                // With no file the fallback is drawn and RealSize follows its size, so the fit
                // below uses the fallback's proportions.
                ImageToDraw = FileNotFound;
                RealSize = ImageToDraw.Size;
            }
            // Stretched mode: the picture fills Bounds exactly and its proportions are ignored.
            if (IsScaleImage)
            {
                g.DrawImage(ImageToDraw, Location.X, Location.Y, Bounds.Width, Bounds.Height);
                g.Transform = OldState;
                OldState.Dispose();
                StateForAngel.Dispose();
            }
            else
            {
                // Same width with a shorter box, or same height with a wider box: the picture
                // keeps the box height and is centred horizontally. For Bounds 300x100 and
                // RealSize 150x100, imageWidth = 100/100*150 = 150 and leftIndent = (300-150)/2 =
                // 75.
                if ((Bounds.Height < RealSize.Height && Bounds.Width == RealSize.Width)
                    || (Bounds.Height == RealSize.Height && Bounds.Width > RealSize.Width))
                {
                int imageWidth = (int)(((float)Bounds.Height / (float)RealSize.Height) * RealSize.Width);
                int leftIndent = (Bounds.Width - imageWidth) / 2;
                g.DrawImage(ImageToDraw, Location.X + leftIndent, Location.Y, imageWidth, Bounds.Height);
                }

                else if ((Bounds.Height == RealSize.Height && Bounds.Width < RealSize.Width)
                    || (Bounds.Height > RealSize.Height && Bounds.Width == RealSize.Width))
                {
                // Same height with a narrower box, or same width with a taller box: the picture
                // takes the box width and is centred vertically. For Bounds 200x100 and RealSize
                // 400x100, imageHeight = 200/400*100 = 50 and upperIndent = (100-50)/2 = 25.
                int imageHeight = (int)(((float)Bounds.Width / (float)RealSize.Width) * RealSize.Height);
                int upperIndent = (Bounds.Height - imageHeight) / 2;
                g.DrawImage(ImageToDraw, Location.X, Location.Y + upperIndent, Bounds.Width, imageHeight);
                }

                else if (Bounds.Height != RealSize.Height && Bounds.Width != RealSize.Width)
                {
                    // When both sides differ, the width-to-height ratios decide which side limits
                    // the fit, and exactly equal ratios stretch over the whole box. For Bounds
                    // 200x200 and RealSize 400x100 the ratios are 4 and 1, so the width limits the
                    // fit and the picture is drawn 200x50 with an upper indent of 75.
                    float imageHeightRatio = ((float)RealSize.Width / (float)RealSize.Height);
                    float shapeSizeRatio = ((float)Bounds.Width / (float)Bounds.Height);
                    if (imageHeightRatio > shapeSizeRatio)
                    {
                        int imageHeight = (int)(((float)Bounds.Width / (float)RealSize.Width) * RealSize.Height);
                        int upperIndent = (Bounds.Height - imageHeight) / 2;
                        g.DrawImage(ImageToDraw, Location.X, Location.Y + upperIndent, Bounds.Width, imageHeight);
                    }
                    else if (imageHeightRatio < shapeSizeRatio)
                    {
                         int imageWidth = (int)(((float)Bounds.Height / (float)RealSize.Height) * RealSize.Width);
                        int leftIndent = (Bounds.Width - imageWidth) / 2;
                        g.DrawImage(ImageToDraw, Location.X + leftIndent, Location.Y, imageWidth, Bounds.Height);
                    }
                    else if(imageHeightRatio == shapeSizeRatio)
                    g.DrawImage(ImageToDraw, Location.X, Location.Y, Bounds.Width, Bounds.Height);
                }
                  
              else if (Bounds.Height == RealSize.Height && Bounds.Width == RealSize.Width)
                    g.DrawImage(ImageToDraw, Location.X, Location.Y, Bounds.Width, Bounds.Height);

               // The saved transform is restored here and in the stretched branch alike, so shapes
               // drawn afterwards on g are not rotated.
               g.Transform = OldState;
               OldState.Dispose();
               StateForAngel.Dispose();
            }
                
        }

        /// <summary>
        /// Есть ли у элемента переменное поле
        /// </summary>
        /// <returns></returns>
        public override bool IsDynamicShape()
        {
            // True exactly when VariableImage is set, whatever its contents.
            if (VariableImage != null)
                return true;
            else
                return false;
        }

         /// <summary>
        /// Отрисовка ImageBox во время печати с переменными данными.
        /// </summary>
        /// <param name="g">Поверхность рисования</param>
        /// <param name="dr">Вариабельные данные</param>
        /// <param name="xRatio">Отношение width этикетки к ее размеру в элементах</param>
        /// <param name="yRatio">Отношение height этикетки к ее размеру в элементах</param>
        public override void RIPImage(Graphics g, System.Data.DataRow dr, int count, float xRatio, float yRatio)
        {
            // The shape's size in its own units. The fit is computed in these units, and only the
            // final coordinates are multiplied by xRatio and yRatio.
            int shapeHeight = Bounds.Height;
            int imageHeight;

            int shapeWidth = Bounds.Width;
            int imageWidth;
            
            Bitmap replace;
            string fullPath;
            if (VariableImage != null)
            {
                // When the row is null, nothing is drawn for a variable image.
                if (dr != null)
                {
                    // The file name comes from the record column FieldName and is joined to
                    // ImageFolder (an absolute name stands alone). A name that matches no file
                    // falls back to FileNotFound.
                    fullPath = Path.Combine(VariableImage.ImageFolder, dr[VariableImage.FieldName].ToString());
                    // An empty or DBNull column value yields ImageFolder itself, and File.Exists
                    // returns false for a directory, so such records print the fallback.
                    if (!File.Exists(fullPath))
                    {
                        // Requires FileNotFound to be a Bitmap instance, otherwise the cast
                        // throws.
                        replace = (Bitmap)FileNotFound;
                    }
                    else
                        replace = new Bitmap(fullPath);

                    // The fit uses the pixel size of this record's file, read before conversion;
                    // RealSize is not consulted in this branch.
                    imageHeight = replace.Size.Height;
                    imageWidth = replace.Size.Width;
                    // Converts to grayscale first and then to two tones with Threshold,
                    // reassigning replace to the result of each call.
                    replace = ConverterImage.MakeGrayscale(replace);
                    replace = ConverterImage.ConvertToBitonal(replace, Threshold);
                    // Stretched print: position and size are both scaled by the ratios, so
                    // Location.X 10 with xRatio 2.5 prints at x 25.
                    if (IsScaleImage)
                    {
                         g.DrawImage(replace, Location.X * xRatio, Location.Y * yRatio,
                            (float)Bounds.Width * xRatio, (float)Bounds.Height * yRatio);
                         replace.Dispose();
                    }
                    else
                    {
                        // Uses the same six size cases as Draw, worked in shape units and scaled
                        // afterwards. For a 300x100 shape and a 150x100 image, imWid is 150 and
                        // leftInd 75; with xRatio 2 the picture starts at (Location.X + 75) * 2
                        // and is 300 wide.
                        if ((shapeHeight < imageHeight && shapeWidth == imageWidth)
                            || (shapeHeight == imageHeight && shapeWidth > imageWidth))
                        {
                            int imWid = (int)(((float)shapeHeight / (float)imageHeight) * imageWidth);
                            int leftInd = (shapeWidth - imWid) / 2;
                            g.DrawImage(replace, ((float)Location.X + leftInd) * xRatio, (float)Location.Y * yRatio,
                                        (float)imWid * xRatio, (float)shapeHeight * yRatio);
                        }
                        else if ((shapeHeight == imageHeight && shapeWidth < imageWidth)
                                 || (shapeHeight > imageHeight && shapeWidth == imageWidth))
                        {
                            int imHeight = (int)(((float)shapeWidth / (float)imageWidth) * imageHeight);
                            int upperIn = (shapeHeight - imHeight) / 2;
                            g.DrawImage(replace, (float)Location.X * xRatio, ((float)Location.Y + upperIn) * yRatio,
                                        (float)shapeWidth * xRatio, (float)imHeight * yRatio);
                        }

                        else if (shapeHeight != imageHeight && shapeWidth != imageWidth)
                        {
                            float imageHeightWidthRatio = ((float)imageWidth / (float)imageHeight);
                            float shapeHeightWidthRatio = ((float)shapeWidth / (float)shapeHeight);
                            if (imageHeightWidthRatio > shapeHeightWidthRatio)
                            {
                                int imHeight = (int)(((float)shapeWidth / (float)imageWidth) * imageHeight);
                                int upperIn = (shapeHeight - imHeight) / 2;
                                g.DrawImage(replace, (float)Location.X * xRatio, ((float)Location.Y + upperIn) * yRatio,
                                            (float)shapeWidth * xRatio, (float)imHeight * yRatio);
                            }
                            else if (imageHeightWidthRatio < shapeHeightWidthRatio)
                            {
                                int imWid = (int)(((float)shapeHeight / (float)imageHeight) * imageWidth);
                                int leftInd = (shapeWidth - imWid) / 2;
                                g.DrawImage(replace, ((float)Location.X + leftInd) * xRatio, (float)Location.Y * yRatio,
                                            (float)imWid * xRatio, (float)shapeHeight * yRatio);
                            }
                            else if (imageHeightWidthRatio == shapeHeightWidthRatio)
                                g.DrawImage(replace, Location.X * xRatio, Location.Y * yRatio,
                                            (float)shapeWidth * xRatio, (float)shapeHeight * yRatio);
                        }
                        else if (shapeHeight == imageHeight && shapeWidth == imageWidth)
                            g.DrawImage(replace, Location.X * xRatio, Location.Y * yRatio,
                                        (float)shapeWidth * xRatio, (float)shapeHeight * yRatio);
                        // The converted bitmap is released after every non-stretched print,
                        // whichever branch above drew it.
                        replace.Dispose();
                    }
                }
            }
            else
            {
                // Without variable data, the fit uses RealSize, the size recorded by the
                // constructor or the last Draw, and the file is not read again here.
                imageHeight = RealSize.Height;
                imageWidth = RealSize.Width;
                // A new Bitmap copy is made, so disposing replace at the end leaves FileNotFound
                // and ImageToDraw usable. When the file exists, the image loaded earlier is
                // printed.
                if (!System.IO.File.Exists(FilePath))
                    replace = new Bitmap(FileNotFound);
                else
                    replace = new Bitmap(ImageToDraw);
                // Same conversion as the variable-data path, applied to the copy.
                replace = ConverterImage.MakeGrayscale(replace);
                replace = ConverterImage.ConvertToBitonal(replace, Threshold);
                // Stretched mode ignores RealSize and scales Bounds by the ratios.
                if (IsScaleImage)
                {
                    g.DrawImage(replace, Location.X * xRatio, Location.Y * yRatio,
                            (float)Bounds.Width * xRatio, (float)Bounds.Height * yRatio);
                    replace.Dispose();
                }
                else
                {
                    // Mirrors the fitting in Draw: with an equal side, the other side decides
                    // whether the picture is centred horizontally or vertically.
                    if ((shapeHeight < imageHeight && shapeWidth == imageWidth)
                        || (shapeHeight == imageHeight && shapeWidth > imageWidth))
                    {
                        int imWid = (int)(((float)shapeHeight / (float)imageHeight) * imageWidth);
                        int leftInd = (shapeWidth - imWid) / 2;
                        g.DrawImage(replace, ((float)Location.X + leftInd) * xRatio, (float)Location.Y * yRatio,
                                    (float)imWid * xRatio, (float)shapeHeight * yRatio);
                    }
                    else if ((shapeHeight == imageHeight && shapeWidth < imageWidth)
                             || (shapeHeight > imageHeight && shapeWidth == imageWidth))
                    {
                        int imHeight = (int)(((float)shapeWidth / (float)imageWidth) * imageHeight);
                        int upperIn = (shapeHeight - imHeight) / 2;
                        g.DrawImage(replace, (float)Location.X * xRatio, ((float)Location.Y + upperIn) * yRatio,
                                    (float)shapeWidth * xRatio, (float)imHeight * yRatio);
                    }

                    else if (shapeHeight != imageHeight && shapeWidth != imageWidth)
                    {
                        // An image wider in proportion than the box is limited by width and
                        // centred vertically. A narrower one is limited by height and centred
                        // horizontally.
                        float imageHeightWidthRatio = ((float)imageWidth / (float)imageHeight);
                        float shapeHeightWidthRatio = ((float)shapeWidth / (float)shapeHeight);
                        if (imageHeightWidthRatio > shapeHeightWidthRatio)
                        {
                            int imHeight = (int)(((float)shapeWidth / (float)imageWidth) * imageHeight);
                            int upperIn = (shapeHeight - imHeight) / 2;
                            g.DrawImage(replace, (float)Location.X * xRatio, ((float)Location.Y + upperIn) * yRatio,
                                        (float)shapeWidth * xRatio, (float)imHeight * yRatio);
                        }
                        else if (imageHeightWidthRatio < shapeHeightWidthRatio)
                        {
                            int imWid = (int)(((float)shapeHeight / (float)imageHeight) * imageWidth);
                            int leftInd = (shapeWidth - imWid) / 2;
                            g.DrawImage(replace, ((float)Location.X + leftInd) * xRatio, (float)Location.Y * yRatio,
                                        (float)imWid * xRatio, (float)shapeHeight * yRatio);
                        }
                        else if (imageHeightWidthRatio == shapeHeightWidthRatio)
                            g.DrawImage(replace, Location.X * xRatio, Location.Y * yRatio,
                                        (float)shapeWidth * xRatio, (float)shapeHeight * yRatio);
                    }
                    else if (shapeHeight == imageHeight && shapeWidth == imageWidth)
                        g.DrawImage(replace, Location.X * xRatio, Location.Y * yRatio,
                                    (float)shapeWidth * xRatio, (float)shapeHeight * yRatio);
                    // Releases the copied and converted bitmap; the stretched branch releases its
                    // own above.
                    replace.Dispose();
                }
            }
        }
    }
}
