/*
 * Takes a front-camera photo, lets the user flip it and change its contrast, and saves the result
 * to the public Pictures folder. MirrorFragment opens the first front-facing camera on resume,
 * shows its live feed through CameraPreview inside the mirrorPreview frame, and releases it on
 * pause. The JPEG from the capture button comes back through OnPictureTaken, is mirrored and
 * rotated, and is handed to a new MirrorEditFragment. That fragment keeps the photo as a base
 * bitmap and draws a contrast-adjusted copy into BraretiaScrollableImageView, which pans and zooms
 * it; only the copy is saved.
 */
using System;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Hardware;
using Android.OS;
using Android.Views;
using Android.App;
using Android.Widget;
using Android.Graphics;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Google.Analytics.Tracking;

using Environment = Android.OS.Environment;
using Color = Android.Graphics.Color;
using File = System.IO.File;
using Stream = System.IO.Stream;

namespace BRARETIA
{
	public class  MirrorFragment : Fragment, Android.Hardware.Camera.IPictureCallback
	{
		public MirrorFragment ()
		{
		}

		/// <summary>
		/// Non-null only between a successful initCamera in OnResume and the next OnPause, which
		/// releases it and sets it back to null.
		/// </summary>
		Android.Hardware.Camera camera;

		FrameLayout mirrorPreview;
		CameraPreview cameraPreview;

		ImageButton mirrorBackBtn;
		ImageButton mirrorCaptureBtn;

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.mirror, container, false);

			mirrorPreview = view.FindViewById<FrameLayout> (Resource.Id.mirrorPreview);
			mirrorBackBtn  = view.FindViewById<ImageButton> (Resource.Id.mirrorBackBtn);
			mirrorCaptureBtn = view.FindViewById<ImageButton> (Resource.Id.mirrorCaptureBtn);

			mirrorBackBtn.SetBackgroundColor (Color.Transparent);
			mirrorCaptureBtn.SetBackgroundColor (Color.Transparent);

			mirrorBackBtn.Click += (object sender, EventArgs e) => {
				Activity.OnBackPressed ();
			};

			// Capturing needs an open camera, so this works only after OnResume has opened one.
			mirrorCaptureBtn.Click += onCapture;

			return view;
		}

		/// <summary>
		/// Called with JPEG bytes because onCapture passes this object as the third (JPEG) callback
		/// of TakePicture.
		/// </summary>
		public void OnPictureTaken (byte [] data, Android.Hardware.Camera camera)
		{
			Bitmap image = BitmapFactory.DecodeByteArray (data, 0, data.Length);
			Matrix matrix = new Matrix ();
            
			matrix.PostRotate (90);
			// PreScale runs before the rotation, so each point is first mirrored left to right and
			// then turned 90 degrees.
			matrix.PreScale (-1, 1);
			Bitmap rotatedImage = Bitmap.CreateBitmap (image, 0, 0, image.Width, image.Height, matrix, false);
			// The source is recycled only after CreateBitmap has built a separate rotated bitmap,
			// which is the one passed on.
			image.Recycle ();

			EasyTracker.GetInstance (Activity).Send (MapBuilder.CreateEvent ("Funstuff", "Take Photo", "mirror", null).Build ());
			Activity.Show (new MirrorEditFragment (rotatedImage));
		}

		void onCapture (object sender, EventArgs e)
		{
			// The null shutter and raw callbacks mean only OnPictureTaken is called back.
			camera.TakePicture (null , null , this);
		}

		/// <summary>
		/// Opens the first camera whose CameraInfo reports front-facing and adds its preview view
		/// to the frame. Returns false if no front camera exists or if anything throws, and
		/// OnResume then shows an error and goes back.
		/// </summary>
		bool initCamera()
		{
			try
			{
				// One CameraInfo instance is reused; GetCameraInfo fills it in again for each
				// index.
				Android.Hardware.Camera.CameraInfo cameraInfo = new Android.Hardware.Camera.CameraInfo();
				int cameraCount = Android.Hardware.Camera.NumberOfCameras;
				for (int camIdx = 0; camIdx < cameraCount; camIdx++) {
					Android.Hardware.Camera.GetCameraInfo( camIdx, cameraInfo );
					if (cameraInfo.Facing == Android.Hardware.CameraFacing.Front) {
						camera = Android.Hardware.Camera.Open(camIdx);
						cameraPreview = new CameraPreview (Activity, camera, mirrorPreview);
						mirrorPreview.AddView (cameraPreview);
						return true;
					}
				}
			}
			catch
			{
				// error opening camera
			}
			return false;
		}

		public override void OnResume() 
		{
			base.OnResume ();
			if (initCamera ()) {
				// The preview view was added after the buttons, so without this it would cover
				// them.
				mirrorBackBtn.BringToFront ();
				mirrorCaptureBtn.BringToFront ();
			} else {
				Activity.ShowAlert (Resource.String.error, () => {
					Activity.OnBackPressed();
				});
			}

			EasyTracker.GetInstance (Activity).FragmentStart (this);

		}

		public override void OnPause() {
			EasyTracker.GetInstance (Activity).FragmentStop (this);
			base.OnPause ();

			// The preview is stopped before the camera is released, and the view is removed so the
			// next OnResume adds a fresh one instead of a second one.
			if (camera != null) {
		        camera.StopPreview ();
				mirrorPreview.RemoveView(cameraPreview);
		        camera.Release();
		    }
		    camera = null;
		}

		/// <summary>
		/// SurfaceView that feeds the camera preview into its surface and, when the surface
		/// changes, resizes itself and the parent frame to the preview's aspect ratio.
		/// </summary>
		public class CameraPreview : SurfaceView, ISurfaceHolderCallback
		{
        	ISurfaceHolder mHolder;
        	Android.Hardware.Camera mCamera;
			FrameLayout parent;

			public CameraPreview(Context context, Android.Hardware.Camera camera, FrameLayout parent) : base (context)
			{
                mCamera = camera;
                mHolder = Holder;
                mHolder.AddCallback(this);
                // PushBuffers is the legacy surface type for camera preview; newer Android
                // versions set it automatically.
                mHolder.SetType(SurfaceType.PushBuffers);
				this.parent = parent;
            }

			public void SurfaceCreated(ISurfaceHolder holder)
			{
                try
				{
                    // Errors are ignored here, so a failed attach shows no error and leaves an
                    // empty surface.
                    mCamera.SetPreviewDisplay(holder);
                    mCamera.StartPreview();
                }
				catch
				{
                    // cant attach camera
                }
			}

			public void SurfaceDestroyed(ISurfaceHolder holder) 
			{
			}

			public void SurfaceChanged(ISurfaceHolder holder, Android.Graphics.Format format, int width, int height) 
			{

                // Without a surface there is nothing to draw into, so the preview is left as it
                // is.
                if (mHolder.Surface == null )
                  return;

				// stop preview before making changes

				try 
				{
					// The preview must be stopped before its display orientation or target
					// changes.
					mCamera.StopPreview();
				} 
				catch
				{
					// ignore: tried to stop a non-existent preview
				}

				Display display = Context.GetSystemService("window").JavaCast<IWindowManager>().DefaultDisplay;
				// Upright (Rotation0) needs a 90-degree turn and Rotation270 needs 180; any other
				// rotation keeps the camera's current orientation.
				if (display.Rotation == SurfaceOrientation.Rotation0)
				{
					mCamera.SetDisplayOrientation(90);
				}
				else if (display.Rotation == SurfaceOrientation.Rotation270)
				{
					mCamera.SetDisplayOrientation(180);
				}

				Android.Hardware.Camera.Size actualSize = mCamera.GetParameters().PreviewSize;
				float ratio = (float)actualSize.Width / (float)actualSize.Height;
				int parentHeight = parent.MeasuredHeight; 
                // The preview is shown turned 90 degrees, so its width and height swap: for a
                // 640x480 preview (ratio 1.333) in a 1200-pixel-high frame, the width is 1200 /
                // 1.333 = 900.
                int parentWidth = (int)(parentHeight / ratio);
				// These change the parent's existing LayoutParams object in place; only this
				// view's params are assigned back below, which asks for a new layout.
				parent.LayoutParameters.Width = parentWidth;
				parent.LayoutParameters.Height = parentHeight;

				ViewGroup.LayoutParams p = LayoutParameters;
				p.Height = parentHeight;
				p.Width = parentWidth;
				LayoutParameters = p;

				// start preview with new settings
				try 
				{
					mCamera.SetPreviewDisplay(mHolder);
					mCamera.StartPreview();
				} 
				catch
				{
					// cannot open camera
				}
			}

			protected override void Dispose (bool disposing)
			{
				// Drops the reference to the parent frame before the base class disposes the view.
				parent = null;
				base.Dispose(disposing);
			}
		}
	}




	// edit fragment
	public class MirrorEditFragment : Fragment
	{
		/// <summary>
		/// Seek bar position that means no change; setContrastImage measures every value from here.
		/// </summary>
		const int contrastStartValue = 20;

		BraretiaScrollableImageView photoView;
		ImageButton mirrorEditBackBtn;
		ImageButton mirrorFlipBtn;
		ImageButton mirrorSaveBtn;
		ImageButton mirrorContrastBtn;
		ImageButton mirrorContrastCancelBtn;
		ImageButton mirrorContrastSaveBtn;

		SeekBar mirrorContrastSeekBar;

		/// <summary>
		/// The unedited photo; flips replace it, and every contrast rendering reads from it.
		/// </summary>
		Bitmap image;
		/// <summary>
		/// Rendered output with contrast applied; it is what photoView shows and what onPhotoSave
		/// writes. It is created once at the size of image and then redrawn in place.
		/// </summary>
		Bitmap contrastImage;

		/// <summary>
		/// Last contrast value the user accepted; the seek bar can differ from it while contrast
		/// mode is open, and Cancel restores it.
		/// </summary>
		int currentContrast;

		public MirrorEditFragment ()
		{
		}

		public MirrorEditFragment (Bitmap img)
		{
			image = img;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.mirroredit, container, false);

			photoView = view.FindViewById<BraretiaScrollableImageView> (Resource.Id.mirrorEditPreview);
			mirrorEditBackBtn = view.FindViewById<ImageButton> (Resource.Id.mirrorEditBackBtn);
			mirrorFlipBtn = view.FindViewById<ImageButton> (Resource.Id.mirrorFlipBtn);
			mirrorSaveBtn = view.FindViewById<ImageButton> (Resource.Id.mirrorSaveBtn);
			mirrorContrastBtn = view.FindViewById<ImageButton> (Resource.Id.mirrorContrastBtn);
			mirrorContrastCancelBtn = view.FindViewById<ImageButton> (Resource.Id.mirrorContrastCancelBtn);
			mirrorContrastSaveBtn = view.FindViewById<ImageButton> (Resource.Id.mirrorContrastSaveBtn);

			mirrorContrastSeekBar = view.FindViewById<SeekBar> (Resource.Id.mirrorContrastSeekBar);

			mirrorEditBackBtn.SetBackgroundColor (Color.Transparent);
			mirrorFlipBtn.SetBackgroundColor (Color.Transparent);
			mirrorSaveBtn.SetBackgroundColor (Color.Transparent);
			mirrorContrastBtn.SetBackgroundColor (Color.Transparent);
			mirrorContrastCancelBtn.SetBackgroundColor (Color.Transparent);
			mirrorContrastSaveBtn.SetBackgroundColor (Color.Transparent);	

			mirrorEditBackBtn.Click += (object sender, EventArgs e) => {
				Activity.OnBackPressed ();
			};

			mirrorFlipBtn.Click += onImageFlip;
			// Set before the ProgressChanged handler is attached, so this first change does not
			// trigger a rendering.
			mirrorContrastSeekBar.Progress = contrastStartValue;
			mirrorContrastBtn.Click += (object sender, EventArgs e) => {
				toggleContrast (true);
			};

			mirrorContrastSaveBtn.Click += (object sender, EventArgs e) => {
				currentContrast = mirrorContrastSeekBar.Progress;
				EasyTracker.GetInstance (Activity).Send (MapBuilder.CreateEvent ("Funstuff", "Contract", "mirror", null).Build ());
				toggleContrast (false);
			};

			mirrorContrastCancelBtn.Click += (object sender, EventArgs e) => {
				mirrorContrastSeekBar.Progress = currentContrast;
				setContrastImage (currentContrast);
				toggleContrast (false);
			};

			if (savedInstanceState != null) {
				currentContrast = savedInstanceState.GetInt ("mirrorcontrast");
				byte[] savedImg = savedInstanceState.GetByteArray("mirrorphoto");
				// Restores the bitmap written by OnSaveInstanceState, so the recreated fragment
				// does not need the constructor argument.
				image = BitmapFactory.DecodeByteArray (savedImg, 0, savedImg.Length);
			} else {
				currentContrast = contrastStartValue;
			}

			mirrorContrastSeekBar.ProgressChanged += contrastChanged;
			// Set after the handler is attached, so a restored value that differs from the start
			// value triggers a rendering; the explicit call below covers the case where it does
			// not change.
			mirrorContrastSeekBar.Progress = currentContrast;
			mirrorSaveBtn.Click += onPhotoSave; 
			setContrastImage (currentContrast);
			toggleContrast (false);

			return view;

		}

		void onPhotoSave(object sender, EventArgs e)
		{
			try {

				// A new Guid in each name means repeated saves never overwrite an earlier file.
				string fileName = String.Format ("mirror_{0}.jpg", Guid.NewGuid());
		        string filePath = System.IO.Path.Combine (Environment.GetExternalStoragePublicDirectory (Environment.DirectoryPictures).AbsolutePath, fileName);

			    using (FileStream fs = File.Open (filePath, FileMode.Create))
			    {
			        // Writes the contrast-adjusted copy, not the base image, at JPEG quality 85.
			        contrastImage.Compress(Bitmap.CompressFormat.Jpeg, 85, fs);
			        fs.Flush ();
			    }

				// Registers the written file with the MediaStore gallery.
				MediaStore.Images.Media.InsertImage (Activity.ContentResolver, filePath , fileName, fileName);
				Activity.ShowAlert (Resource.String.fun_brush_photo_saved, () => {
					Activity.OnBackPressed();
				});
			} catch {
				Activity.ShowAlert (Resource.String.fun_save_photo_error);
			}
		}

		void contrastChanged(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			setContrastImage (e.Progress);
		}

		/// <summary>
		/// Stores the base image (not the contrast copy) as JPEG bytes at quality 1, plus the
		/// accepted contrast; OnCreateView rebuilds the copy from these two.
		/// </summary>
		public override void OnSaveInstanceState (Bundle outState) 
		{
			base.OnSaveInstanceState (outState);

			using (MemoryStream stream = new MemoryStream()) {
				image.Compress(Bitmap.CompressFormat.Jpeg, 1, stream);
				outState.PutByteArray ("mirrorphoto", stream.ToArray ());
			} 

			outState.PutInt ("mirrorcontrast", currentContrast);
		}

	 	/// <summary>
	 	/// Rebuilds contrastImage from image with a colour matrix that scales R, G and B around
	 	/// mid-grey. Each 10 seek bar steps away from 20 changes the factor by 1: at 20 the factor
	 	/// is 1 and the offset 0, so the image is unchanged; at 30 the factor is 2 and the offset
	 	/// (-0.5 * 2 + 0.5) * 255 = -127.5; at 10 the factor is 0, giving flat grey; below 10 the
	 	/// factor is negative and colours invert.
	 	/// </summary>
	 	void setContrastImage(int contrastValue)
		{
			int diff = contrastValue - contrastStartValue;
			float contrastChange = diff / 10f;
			float contrast = contrastChange + 1.0f;
			float translate = (-.5f * contrast + .5f) * 255f;

			ColorMatrix cm = new ColorMatrix(new float[] {
				contrast, 0, 0, 0, translate, 
				 0, contrast, 0, 0, translate,
				 0, 0, contrast, 0, translate, 
				 0, 0, 0, 1, 0
			});

			if (contrastImage == null) {
				// Created only on first use; later calls draw over the same bitmap, which stays
				// valid because flips keep the width and height.
				contrastImage = Bitmap.CreateBitmap(image.Width, image.Height, image.GetConfig ());
			}

			Canvas newCanvas = new Canvas(contrastImage);
			Paint paint = new Paint();
			paint.SetColorFilter(new ColorMatrixColorFilter(cm));
			newCanvas.DrawBitmap(image, 0, 0, paint);
			photoView.SetImageBitmap (contrastImage);
		}

		/// <summary>
		/// Switches between normal mode (back, flip, save, contrast buttons) and contrast mode
		/// (cancel, accept, seek bar); the two groups are never visible together.
		/// </summary>
		void toggleContrast(bool showContrast)
		{
			mirrorEditBackBtn.Visibility = showContrast ? ViewStates.Gone : ViewStates.Visible;
			mirrorFlipBtn.Visibility = showContrast ? ViewStates.Gone : ViewStates.Visible;
			mirrorSaveBtn.Visibility = showContrast ? ViewStates.Gone : ViewStates.Visible;
			mirrorContrastBtn.Visibility = showContrast ? ViewStates.Gone : ViewStates.Visible;

			mirrorContrastCancelBtn.Visibility = showContrast ? ViewStates.Visible : ViewStates.Gone;
			mirrorContrastSaveBtn.Visibility =showContrast ? ViewStates.Visible : ViewStates.Gone;
			mirrorContrastSeekBar.Visibility = showContrast ? ViewStates.Visible : ViewStates.Gone;
		}

		/// <summary>
		/// The flip button is hidden in contrast mode, so here the seek bar always equals
		/// currentContrast and the rendering keeps the accepted contrast.
		/// </summary>
		void onImageFlip(object sender, EventArgs e)
		{
			Matrix matrix = new Matrix ();
			matrix.PreScale (-1, 1);

			Bitmap oldImage = image;
			image = Bitmap.CreateBitmap (oldImage, 0, 0, oldImage.Width, oldImage.Height, matrix, true);
			setContrastImage (mirrorContrastSeekBar.Progress);
			// The old bitmap is recycled only after the new one exists and the copy has been
			// redrawn from it; photoView shows contrastImage, so it never draws the recycled
			// bitmap.
			oldImage.Recycle ();
			EasyTracker.GetInstance (Activity).Send (MapBuilder.CreateEvent ("Funstuff", "Flip", "mirror", null).Build ());
		}

		public override void OnResume()
		{
			base.OnResume ();
			EasyTracker.GetInstance (Activity).FragmentStart (this);

		}

		public override void OnPause() {
			EasyTracker.GetInstance (Activity).FragmentStop (this);
			base.OnPause ();
		}
	}

	/// <summary>
	/// ImageView that the user can drag to pan and double-tap to switch between 1x and 1.5x zoom,
	/// applied as a canvas transform in OnDraw.
	/// </summary>
	public class BraretiaScrollableImageView : ImageView
	{
		/// <summary>
		/// Static, so the zoom level is shared by every instance of this view.
		/// </summary>
		static float mScaleFactor = 1.0f;
		float mPosX = 0f;
		float mPosY = 0f;
		float mLastTouchX;
		float mLastTouchY;
		/// <summary>
		/// Size of the drawable after it is fitted into the view, set in OnMeasure and used by
		/// fixPosition for the pan limits.
		/// </summary>
		int imageWidth, imageHeight;

		GestureDetector gestureDetector;

		public BraretiaScrollableImageView (Context context, IAttributeSet attrs) : base (context, attrs, 0) {

			gestureDetector = new GestureDetector (this.Context, new DoubleTapListener (this));
		}	

		public override bool OnTouchEvent(MotionEvent e)
		{
			// The gesture detector sees every event first so it can spot double taps while the
			// drag logic below still runs.
			gestureDetector.OnTouchEvent (e);
			MotionEventActions action = e.Action & MotionEventActions.Mask;
			switch (action) 
			{
			case MotionEventActions.Down:
				mLastTouchX = e.GetX ();
				mLastTouchY = e.GetY ();
				break;
			case MotionEventActions.Move:
				float x = e.GetX ();
				float y = e.GetY ();

				// Each move adds only the change since the last event, so the image follows the
				// finger.
				mPosX += (x - mLastTouchX);
				mPosY += (y - mLastTouchY);

				fixPosition ();
				this.Invalidate ();

				mLastTouchX = x;
				mLastTouchY = y;
				break;
			}

			// Returning true keeps the view receiving the rest of the gesture, including Move
			// events.
			return true;
		}

		/// <summary>
		/// Clamps the pan offset so the zoomed image cannot be dragged too far. For an image 1000
		/// wide in an 800-wide view at 1.5x zoom, xMax = 200 * 1.5 / 2 = 150 and xMin = -(1500 -
		/// 800 - 150) = -550.
		/// </summary>
		void fixPosition()
		{
			int xMax = (int)((imageWidth - this.Width) * mScaleFactor / 2);
			int xMin = -((int)(imageWidth * mScaleFactor) - Width - xMax); 

			if (mPosX > xMax) {
				mPosX = xMax;
			} else if (mPosX < xMin) {
				mPosX = xMin;
			}

			int yMax = (int)((imageHeight - this.Height) * mScaleFactor / 2);
			int yMin = -((int)(imageHeight * mScaleFactor) - Height - yMax); 

			if (mPosY > yMax) {
				mPosY = yMax;
			} else if (mPosY < yMin) {
				mPosY = yMin;
			}
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);

			imageHeight = MeasuredHeight;
			imageWidth = MeasuredWidth;

			// Fits the drawable into the measured box while keeping its aspect ratio. For a
			// 1000x2000 box and a 500x500 drawable, 2000/500 = 4 is not at most 1000/500 = 2, so
			// the height becomes 500 * 1000 / 500 = 1000 and the fitted size is 1000x1000.
			if ((imageHeight / Drawable.IntrinsicHeight)  <= (imageWidth / Drawable.IntrinsicWidth)) {
				imageWidth = (Drawable.IntrinsicWidth * imageHeight) / Drawable.IntrinsicHeight;
			} else {
				imageHeight = (Drawable.IntrinsicHeight * imageWidth) / Drawable.IntrinsicWidth;
			}
		}

		public void OnDoubleTap ()
		{
			if (mScaleFactor == 1f)
				mScaleFactor = 1.5f;
			else
				mScaleFactor = 1f;

			// Zoom changes move the pan origin, so the offset is reset rather than clamped.
			mPosX = 0;
			mPosY = 0;

			mLastTouchX = 0;
			mLastTouchY = 0;
			this.Invalidate ();
		}
	
		class DoubleTapListener : GestureDetector.SimpleOnGestureListener
		{
			BraretiaScrollableImageView view;

			public DoubleTapListener (BraretiaScrollableImageView view)
			{
				this.view = view;
			}

			public override bool OnDown (MotionEvent e)
			{
				// The gesture detector only goes on to report a double tap if OnDown returns true.
				return true;
			}

			public override bool OnDoubleTap (MotionEvent e)
			{
				view.OnDoubleTap ();
				return true;
			}
		}

		protected override void OnDraw (Android.Graphics.Canvas canvas)
		{
			canvas.Save ();
			canvas.Translate (mPosX, mPosY);
			// Scaling about (0, 0) after the translation means the pan offset is in screen pixels
			// and is not scaled.
			canvas.Scale (mScaleFactor,
				mScaleFactor, 0, 0);

			base.OnDraw (canvas);

			canvas.Restore ();
		}
	}

	/// <summary>
	/// ImageView that stretches a drawable narrower than the available width to fill that width and
	/// sets its height from the drawable's aspect ratio.
	/// </summary>
	public class BraretiaScaledParkingImageView : ImageView
	{
		/// <summary>
		/// Constructor used by the Xamarin runtime when it wraps an existing Java instance.
		/// </summary>
		public BraretiaScaledParkingImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public BraretiaScaledParkingImageView (Context context) : base(context, null)
		{
		}

		public BraretiaScaledParkingImageView (Context context, IAttributeSet attrs) : base(context, attrs, 0)
		{
		}

		public BraretiaScaledParkingImageView (Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			try {
				Android.Graphics.Drawables.Drawable d = Drawable;

				if (d == null) {
					// With no drawable the view takes no space.
					SetMeasuredDimension (0, 0);
					return;
				}

				float ratio = ((float)d.IntrinsicWidth / (float)d.IntrinsicHeight);
				int width = d.IntrinsicWidth;
				int maxWidth = View.MeasureSpec.GetSize (widthMeasureSpec);

				if (width < maxWidth) {
					int specWidth = View.MeasureSpec.GetSize (widthMeasureSpec);
					// For a 400x200 drawable (ratio 2) and an available width of 1080, the view
					// measures 1080x540.
					int specHeight = (int)(specWidth / ratio);
				
					SetMeasuredDimension (specWidth, specHeight);
				} else {
					base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
				}
			} catch {
				// Any error while measuring falls back to the default ImageView sizing.
				base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			}

		}

	}
}
