/*
 * Builds a jointed human figure, plus an optional chair, as a tree of nested WPF Model3DGroup
 * nodes. Each joint has an offset group that places it relative to its parent, then one to three
 * nested rotation groups (X, then Y, then Z). The segment's mesh and the next joints hang under
 * the innermost group, so a child segment follows every rotation above it. GetHuman must be called
 * first, because it builds the tree; the Rotate, Translate and chair methods only replace
 * transforms on groups it created. Meshes come from .3ds files under the working directory, or
 * from procedural spheres, cones and boxes when model3DS is false.
 */
using System.Windows.Media.Media3D;

namespace GarsaVik {
  internal class Human3D {

    /// <summary>
    /// Read once when the object is constructed; LoadModel appends file names that begin with "/"
    /// to it, so a later change of working directory does not affect loading.
    /// </summary>
    string path = System.IO.Directory.GetCurrentDirectory(); //path for topology

    /// <summary>
    /// Chooses, in every Get...Model method and in BuildHuman, between loaded .3ds meshes with
    /// their measured joint offsets and procedural primitives placed with the lengths below.
    /// </summary>
    bool model3DS = true; //true for using 3ds models

    /// <summary>
    /// Per joint, the plain-named group carries the fixed offset from its parent, and the X/Y/Z
    /// groups carry rotations about that axis. All stay null until BuildHuman runs. Legs have only
    /// X groups, and some rotation groups are never given a transform by the methods shown.
    /// </summary>
    Model3DGroup
      human = null, humanX = null, humanY = null, humanZ = null,
      biodroL = null, biodroLX = null, biodroP = null, biodroPX = null,
      kolanoL = null, kolanoLX = null, kolanoP = null, kolanoPX = null,
      tors = null, torsX = null, torsY = null, torsZ = null,
      ramieL = null, ramieLX = null, ramieLY = null, ramieLZ = null,
      ramieP = null, ramiePX = null, ramiePY = null, ramiePZ = null,
      przedRamieL = null, przedRamieLX = null, przedRamieLY = null, przedRamieLZ = null,
      przedRamieP = null, przedRamiePX = null, przedRamiePY = null, przedRamiePZ = null,
      dlonL = null, dlonLX = null, dlonLY = null, dlonLZ = null,
      dlonP = null, dlonPX = null, dlonPY = null, dlonPZ = null,
      glowa = null, glowaX = null, glowaY = null, glowaZ = null;

    /// <summary>
    /// Created on the first ShowFotelKomputer call and then reused, so it is added to humanZ only
    /// once.
    /// </summary>
    Model3DGroup fotel = null;


    /// <summary>
    /// Lengths in model units between joints, and joint radii, used only for procedural geometry
    /// and offsets. For example, the thigh cone is biodroKolano long, and the knee group is moved
    /// down by the same amount, so the shin starts where the thigh ends.
    /// </summary>
    double //translations
      srodekBiodro = 0.12, biodroKolano = 0.47, kolanoKostka = 0.37, kostkaPodloze = 0.09,
      srodekRamie = 0.30, biodroRamie = 0.46, ramieLokiec = 0.29, lokiecNadgarstek = 0.25, ramieCzubekGlowy = 0.37,
    //radius
      rBiodro = 0.12, rKolano = 0.09, rKostka = 0.05, rRamie = 0.08, rLokiec = 0.07, rNadgarstek = 0.05, rSzyja = 0.10;

    /// <summary>
    /// Builds nothing; the model tree is created lazily by GetHuman.
    /// </summary>
    public Human3D () { }


    #region Fotel

    public void HideFotelKomputer () {
      if (fotel != null) {
        // Moves the chair far out of view instead of removing it from humanZ. Before the first
        // ShowFotelKomputer call, fotel is null and this does nothing.
        fotel.Transform = Translate(999, 999, 999);
      }
    }

    public void ShowFotelKomputer () {
      // Calling humanZ here throws if GetHuman has not run yet. Because the chair is a child of
      // humanZ, it follows the whole-body rotation and translation, but not the torso or leg
      // joints.
      if (fotel == null) {
        fotel = GetFotelModel();
        humanZ.Children.Add(fotel);
      }
      if (fotel != null) {
        // Resets any hide offset, so Show after Hide puts the same chair back at the hip origin.
        fotel.Transform = Translate(0, 0, 0);
      }
    }

    /// <summary>
    /// Model fotela wyscigowego na stojaku
    /// </summary>
    Model3DGroup GetFotelModel () {
      // Seat box centred at (-0.15, -0.04, -0.1), sized 0.3 by 0.4 by 0.05. The backrest is a
      // second box, 0.3 by 0.05 by 0.6, centred at (-0.15, 0.16, 0.3).
      HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder();
      Point3D point = new Point3D(0, 0, 0);
      double dx = 0.3, dy = 0.4;
      builder.AddBox(
        new Point3D(-dx * 0.5, -dy * 0.1, -0.1),
        dx, dy, 0.05
      );
      GeometryModel3D geometryModel = new GeometryModel3D(builder.ToMesh(), HelixToolkit.Wpf.Materials.White);
      Model3DGroup fotelModel = new Model3DGroup();
      fotelModel.Children.Add(geometryModel);


      HelixToolkit.Wpf.MeshBuilder builder2 = new HelixToolkit.Wpf.MeshBuilder();
      double dz = 0.6;
      builder2.AddBox(new Point3D(-dx * 0.5, 0.40 * dy, 0.5 * dz), dx, 0.05, dz);

      Model3DGroup model2 = new Model3DGroup();
      GeometryModel3D g = new GeometryModel3D(builder2.ToMesh(), HelixToolkit.Wpf.Materials.White);
      model2.Children.Add(g);
      // The inner group lowers the backrest by 0.1 first. The outer group then tilts it -15
      // degrees about X around the origin, so the tilt pivots at the hip rather than at the
      // backrest's own centre.
      model2.Transform = Translate(0, 0, -0.1);
      Model3DGroup model3 = new Model3DGroup();
      model3.Children.Add(model2);
      model3.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), -15));
      fotelModel.Children.Add(model3);
      return fotelModel;
    }

    #endregion


    #region Human

    /// <summary>
    /// Get human model
    /// </summary>
    /// <returns></returns>
    public Model3DGroup GetHuman () {
      // Builds on first use and returns the same root group on every later call.
      if (human == null) BuildHuman();
      return human;
    }

    /// <summary>
    /// Przesuniecie ludzika
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="z"></param>
    public void TranslateHuman (double x, double y, double z) {
      // Sets the outermost group, so the offset applies after all rotations and the body always
      // turns about its own hip origin. Each call replaces the previous offset rather than adding
      // to it.
      human.Transform = Translate(x, y, z);
    }

    /// <summary>
    /// Ustawienie pionu i przodu ludzika
    /// </summary>
    /// <param name="x">Katy w stopniach</param>
    /// <param name="y">Katy w stopniach</param>
    /// <param name="z">Katy w stopniach</param>
    public void RotateHuman (double x, double y, double z) {
      // Angles are absolute: each call replaces the previous rotation. WPF applies a child's
      // transform before its parent's, so the body is turned about Z first, then about Y, then
      // about X. humanZ sits inside the fixed 180-degree Z turn of BuildHuman, and the two Z
      // rotations simply add.
      humanX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), x));
      humanY.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), y));
      humanZ.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), z));
    }

    /// <summary>
    /// Obrot biodra i kolana wskazanej nogi ludzika
    /// </summary>
    /// <param name="biodro">Kat obrotu wzgledem podluza - od -1.5deg spocznik do efektywnego 90deg (-88deg)</param>
    /// <param name="kolano">Kat obrotu wzgledem podluza - od 1deg (prosta noga) do efektywnego 110deg (109deg) </param>
    public void RotateLeftLeg (double biodro, double kolano) {
      // Only the X axis exists for legs. Worked through: biodro -1.5 becomes 0.5 and is applied as
      // -0.5 degrees; biodro 88 becomes 90 and is applied as -90. kolano 1 becomes 0, a straight
      // knee; kolano 110 becomes 109. The knee group hangs under biodroLX, so the knee angle is
      // relative to the thigh.
      biodro += 2;//offset(koncowy + poczatkowy) = 2
      kolano -= 1;//offset(koncowy + poczatkowy) = 2
      biodroLX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), -biodro));
      kolanoLX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), kolano));
    }
    /// <summary>
    /// Same offsets and signs as the left leg, so equal inputs bend both legs the same way.
    /// </summary>
    public void RotateRightLeg (double biodro, double kolano) {
      biodro += 2;//offset(koncowy + poczatkowy) = 2
      kolano -= 1;//offset(koncowy + poczatkowy) = 2
      biodroPX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), -biodro));
      kolanoPX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), kolano));
    }

    /// <summary>
    /// Obrot glowy
    /// </summary>
    /// <param name="q1">Od -90deg do 90deg </param>
    /// <param name="q2">Od -180deg do 0deg do 180deg </param>
    /// <param name="q3">wyrownanie bledu</param>
    public void RotateGlowa (double q1, double q2, double q3) {
      // Angles are passed through unchanged and are absolute. The head hangs under torsZ, so these
      // angles add to the back rotation.
      glowaX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), q1));
      glowaY.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), q2));
      glowaZ.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), q3));
    }

    /// <summary>
    /// Obrot plecow
    /// </summary>
    /// <param name="q1">Od -30deg do 30 deg </param>
    /// <param name="q2">Od -30deg do 30deg </param>
    /// <param name="q3">Od -20deg do 20deg </param>
    public void RotatePlecy (double q1, double q2, double q3) {
      // Y and Z are negated before use. Arms and head are children of torsZ, so this rotation
      // carries them with the chest.
      torsX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), q1));
      torsY.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), -q2));
      torsZ.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), -q3));
    }

    /// <summary>
    /// Sterowanie katami lewej kony
    /// </summary>
    /// <param name="q1">od -180deg do 90deg </param>
    /// <param name="q2">od -135deg do 90deg do 135deg </param>
    /// <param name="q3">od -180deg do 80deg </param>
    /// <param name="q4">od -120deg do 10deg </param>
    /// <param name="q5">od -180deg do 120deg </param>
    /// <param name="q6">od -90deg do 90deg</param>
    /// <param name="q7">od -45deg do 45deg </param>
    public void RotateLeftHand (double q1, double q2, double q3, double q4, double q5, double q6, double q7) {
      // Shoulder, elbow and wrist each use nested groups. The elbow hangs under ramieLZ and the
      // wrist under przedRamieLZ, so each angle is relative to the segment above. Only some axis
      // groups receive an angle here; przedRamieLY and dlonLZ keep whatever transform they already
      // have.
      ramieLX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), -q1));
      ramieLY.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), -q2));
      ramieLZ.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), q3));
      przedRamieLX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), -q4));
      przedRamieLZ.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), q5));
      dlonLX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), -q6));
      dlonLY.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), q7));
    }

    /// <summary>
    /// Sterowanie katami prawej kony
    /// </summary>
    /// <param name="q1">od -180deg do 90deg </param>
    /// <param name="q2">od -135deg do 90deg do 135deg </param>
    /// <param name="q3">od -180deg do 80deg </param>
    /// <param name="q4">od -120deg do 10deg </param>
    /// <param name="q5">od -180deg do 120deg </param>
    /// <param name="q6">od -90deg do 90deg</param>
    /// <param name="q7">od -45deg do 45deg </param>
    public void RotateRightHand (double q1, double q2, double q3, double q4, double q5, double q6, double q7) {
      // Compared with the left hand, the X-axis angles keep their sign while q2, q3, q5 and q7
      // flip. Mirroring across the x = 0 plane leaves X-axis rotations unchanged and reverses
      // rotations about Y and Z, so equal inputs give mirror-image arm poses.
      ramiePX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), -q1));
      ramiePY.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), q2));
      ramiePZ.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), -q3));
      przedRamiePX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), -q4));
      przedRamiePZ.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), -q5));
      dlonPX.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), -q6));
      dlonPY.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), -q7));
    }

    #endregion


    #region Private

    /// <summary>
    /// Returns a new transform on each call, so no two groups share one transform object.
    /// </summary>
    TranslateTransform3D Translate (double x, double y, double z) {
      TranslateTransform3D translate = new TranslateTransform3D();
      translate.OffsetX = x;
      translate.OffsetY = y;
      translate.OffsetZ = z;
      return translate;
    }

    /// <summary>
    /// The null dispatcher and false freeze flag are passed straight to HelixToolkit's
    /// ModelImporter. The file argument must begin with a separator, because it is concatenated to
    /// the directory without one.
    /// </summary>
    Model3DGroup LoadModel (string file) {
      HelixToolkit.Wpf.ModelImporter modelImporter = new HelixToolkit.Wpf.ModelImporter();
      return modelImporter.Load(path + file, null, false);
    }

    //////////////////////////////////////////////////////////////////////////////

    Model3DGroup GetStartModel () {
      // The root segment at the hip origin: the loaded hip mesh, or a brown sphere of radius 0.1.
      if (model3DS) {
        return LoadModel("/3DS/Hip.3ds");
      }
      else {
        HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder();
        Point3D point = new Point3D(0, 0, 0);
        builder.AddSphere(point, 0.1, 9, 9);
        GeometryModel3D geometryModel = new GeometryModel3D(builder.ToMesh(), HelixToolkit.Wpf.Materials.Brown);
        Model3DGroup initModel = new Model3DGroup();
        initModel.Children.Add(geometryModel);
        return initModel;
      }
    }
    /// <summary>
    /// The left and right wrappers differ only in the .3ds file. In procedural mode, each wraps a
    /// fresh mesh from the shared builder in its own group.
    /// </summary>
    Model3DGroup GetBiodroModelL () {
      if (model3DS) {
        return LoadModel("/3DS/Thigh_L.3ds");
      }
      else {
        Model3DGroup biodroModel = new Model3DGroup();
        biodroModel.Children.Add(GetBiodroModel());
        return biodroModel;
      }
    }
    Model3DGroup GetBiodroModelP () {
      if (model3DS) {
        return LoadModel("/3DS/Thigh_R.3ds");
      }
      else {
        Model3DGroup biodroModel = new Model3DGroup();
        biodroModel.Children.Add(GetBiodroModel());
        return biodroModel;
      }
    }
    /// <summary>
    /// Sphere at the hip joint, then a cone pointing down -Z from radius 0.12 to 0.09 over 0.47,
    /// ending at the knee offset used in BuildHuman.
    /// </summary>
    GeometryModel3D GetBiodroModel () {
      HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder();
      Point3D point = new Point3D(0, 0, 0);
      builder.AddSphere(point, rBiodro, 9, 9);
      Vector3D endVector = new Vector3D(0, 0, -1);
      builder.AddCone(point, endVector, rBiodro, rKolano, biodroKolano, false, false, 9);
      GeometryModel3D geometryModel = new GeometryModel3D(builder.ToMesh(), HelixToolkit.Wpf.Materials.Red);
      return geometryModel;
    }
    Model3DGroup GetRamieModelL () {
      if (model3DS) {
        return LoadModel("/3DS/Shouder_L_Arm2_L.3ds");
      }
      else {
        Model3DGroup ramieModel = new Model3DGroup();
        ramieModel.Children.Add(GetRamieModel());
        return ramieModel;
      }
    }
    Model3DGroup GetRamieModelP () {
      if (model3DS) {
        return LoadModel("/3DS/Shoulder_R_Arm2_R.3ds");
      }
      else {
        Model3DGroup ramieModel = new Model3DGroup();
        ramieModel.Children.Add(GetRamieModel());
        return ramieModel;
      }
    }
    /// <summary>
    /// Shoulder sphere, then a cone from radius 0.08 to 0.07 over 0.29 down -Z, reaching the elbow
    /// offset -ramieLokiec.
    /// </summary>
    GeometryModel3D GetRamieModel () {
      HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder();
      Point3D point = new Point3D(0, 0, 0);
      builder.AddSphere(point, rRamie, 9, 9);
      Vector3D endVector = new Vector3D(0, 0, -1);
      builder.AddCone(point, endVector, rRamie, rLokiec, ramieLokiec, false, false, 9);
      GeometryModel3D geometryModel = new GeometryModel3D(builder.ToMesh(), HelixToolkit.Wpf.Materials.Red);
      return geometryModel;
    }
    Model3DGroup GetPrzedRamieModelL () {
      if (model3DS) {
        return LoadModel("/3DS/Elbow_L_Arm1.3ds");
      }
      else {
        Model3DGroup przedRamieModel = new Model3DGroup();
        przedRamieModel.Children.Add(GetPrzedRamieModel());
        return przedRamieModel;
      }
    }
    Model3DGroup GetPrzedRamieModelP () {
      if (model3DS) {
        return LoadModel("/3DS/Elbow_R_Arm1_R.3ds");
      }
      else {
        Model3DGroup przedRamieModel = new Model3DGroup();
        przedRamieModel.Children.Add(GetPrzedRamieModel());
        return przedRamieModel;
      }
    }
    /// <summary>
    /// The joint sphere uses rRamie, 0.08. The cone runs from rLokiec 0.07 to rNadgarstek 0.05 over
    /// 0.25, ending at the wrist offset.
    /// </summary>
    GeometryModel3D GetPrzedRamieModel () {
      HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder();
      Point3D point = new Point3D(0, 0, 0);
      builder.AddSphere(point, rRamie, 9, 9);
      Vector3D endVector = new Vector3D(0, 0, -1);
      builder.AddCone(point, endVector, rLokiec, rNadgarstek, lokiecNadgarstek, false, false, 9);
      GeometryModel3D geometryModel = new GeometryModel3D(builder.ToMesh(), HelixToolkit.Wpf.Materials.Red);
      return geometryModel;
    }
    Model3DGroup GetKolanoModelL () {
      if (model3DS) {
        return LoadModel("/3DS/Knee_L_Foot_L.3ds");
      }
      else {
        Model3DGroup kolanoModel = new Model3DGroup();
        kolanoModel.Children.Add(GetKolanoModel());
        return kolanoModel;
      }
    }
    Model3DGroup GetKolanoModelP () {
      if (model3DS) {
        return LoadModel("/3DS/Knee_R_Foot_R.3ds");
      }
      else {
        Model3DGroup kolanoModel = new Model3DGroup();
        kolanoModel.Children.Add(GetKolanoModel());
        return kolanoModel;
      }
    }
    /// <summary>
    /// Knee sphere, shin cone down to the ankle at z = -0.37, then an ankle sphere there.
    /// </summary>
    GeometryModel3D GetKolanoModel () {
      HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder();
      Point3D point = new Point3D(0, 0, 0);
      Vector3D endVector = new Vector3D(0, 0, -1);
      builder.AddSphere(point, rKolano, 9, 9);
      builder.AddCone(point, endVector, rKolano, rKostka, kolanoKostka, false, false, 9);
      point.Z = -kolanoKostka;
      builder.AddSphere(point, rKostka, 9, 9);
      // Foot box, 0.1 by 0.24 by 0.09, centred at y = 0.12 - 0.05 = 0.07 and z = -0.37 - 0.045 =
      // -0.415. It spans y from -0.05, the back of the ankle sphere, to 0.19 in front. Its
      // underside is at -0.46, which equals kolanoKostka plus kostkaPodloze.
      var dy = 0.24;
      builder.AddBox(
        new Point3D(0, dy * 0.5 - rKostka, -kolanoKostka - kostkaPodloze * 0.5),
        rKostka * 2, dy, kostkaPodloze
      );
      GeometryModel3D geometryModel = new GeometryModel3D(builder.ToMesh(), HelixToolkit.Wpf.Materials.Red);
      return geometryModel;
    }
    Model3DGroup GetTorsModel () {
      if (model3DS) {
        return LoadModel("/3DS/Chest_.3ds");
      }
      else {
        // Neck sphere and a cylinder up to half the hip-to-shoulder height, 0.23.
        HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder(true, true);
        Point3D point = new Point3D(0, 0, 0);
        builder.AddSphere(point, rSzyja, 9, 9);
        builder.AddCylinder(point, new Point3D(0, 0, biodroRamie * 0.5), rSzyja, 32, true, true);
        // Chest box centred at z = 0.345 and 0.39 tall, so it spans 0.15 to 0.54, the top being
        // shoulder height 0.46 plus rRamie. Its width is 2 * (0.30 - 0.08) = 0.44, so it ends at x
        // = ±0.22, exactly where the shoulder spheres at x = ±0.30 with radius 0.08 begin.
        builder.AddBox(
          new Point3D(0, 0, biodroRamie * 0.75),
          2 * (srodekRamie - rRamie), 2 * rSzyja, biodroRamie * 0.5 + 2 * rRamie
        );
        GeometryModel3D geometryModel = new GeometryModel3D(builder.ToMesh(), HelixToolkit.Wpf.Materials.Red);
        Model3DGroup torsModel = new Model3DGroup();
        torsModel.Children.Add(geometryModel);
        return torsModel;
      }
    }
    Model3DGroup GetGlowaModel () {
      if (model3DS) {
        return LoadModel("/3DS/Head_Neck.3ds");
      }
      else {
        HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder(true, true);
        Point3D point = new Point3D(0, 0, 0);
        builder.AddSphere(point, rSzyja, 9, 9);
        // The cylinder rises to half the joint-to-crown distance, 0.185.
        builder.AddCylinder(point, new Point3D(0, 0, ramieCzubekGlowy * 0.5), rSzyja, 32, true, true);
        //szyja
        double d1 = rSzyja * 1.6, d2 = rSzyja * 1.4;
        // Ellipsoid with radii 0.14, 0.16 and 0.148, centred at y = 0.04 and z = 0.222. Its top
        // lands at 0.222 + 0.148 = 0.37, equal to ramieCzubekGlowy; the centre is pushed 0.04
        // forward.
        builder.AddEllipsoid(
          new Point3D(0, d1 * 0.25, ramieCzubekGlowy * 0.6), d2, d1, ramieCzubekGlowy * 0.4, 20, 10
        );
        GeometryModel3D geometryModel = new GeometryModel3D(builder.ToMesh(), HelixToolkit.Wpf.Materials.Red);
        Model3DGroup glowaModel = new Model3DGroup();
        glowaModel.Children.Add(geometryModel);
        return glowaModel;
      }
    }
    Model3DGroup GetDlonModelL () {
      if (model3DS) {
        return LoadModel("/3DS/Wirst_L_Hand_L.3ds");
      }
      else {
        Model3DGroup model = new Model3DGroup();
        model.Children.Add(GetDlonModel());
        return model;
      }
    }
    Model3DGroup GetDlonModelP () {
      if (model3DS) {
        return LoadModel("/3DS/Wirst_R_Hand_R.3ds");
      }
      else {
        Model3DGroup model = new Model3DGroup();
        model.Children.Add(GetDlonModel());
        return model;
      }
    }
    /// <summary>
    /// Wrist sphere, then a flat ellipsoid with radii 0.02, 0.06 and 0.1, centred 0.1 below the
    /// wrist, so the hand spans z from 0 to -0.2.
    /// </summary>
    GeometryModel3D GetDlonModel () {
      HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder(true, true);
      Point3D point = new Point3D(0, 0, 0);
      builder.AddSphere(point, rNadgarstek, 9, 9);
      double dy = 0.12, dz = 0.2;
      builder.AddEllipsoid(
        new Point3D(0, 0, -dz * 0.5), 0.02, dy * 0.5, dz * 0.5, 20, 10
      );
      GeometryModel3D geometryModel = new GeometryModel3D(builder.ToMesh(), HelixToolkit.Wpf.Materials.Red);
      return geometryModel;
    }

    //////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Build human topology
    /// </summary>
    void BuildHuman () {
      // The guard keeps a second call from replacing the groups that callers already hold through
      // GetHuman.
      if (human != null) return;
      human = new Model3DGroup();
      humanX = new Model3DGroup();
      human.Children.Add(humanX);
      humanY = new Model3DGroup();
      humanX.Children.Add(humanY);
      // Fixed half turn about Z between humanY and humanZ. Everything under humanZ, the body and
      // the chair, is turned, so a point at (0.069, 0.027, 0.022) ends up at (-0.069, -0.027,
      // 0.022) in humanY's frame. The turn happens before the user's X and Y rotations.
      Model3DGroup humanYK = new Model3DGroup(); //ustawienie w nowy uklad ((x,y,z)i=(x,-z,y)i+1 )
      humanYK.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), 180));
      humanZ = new Model3DGroup();
      humanY.Children.Add(humanYK);
      humanYK.Children.Add(humanZ);

      // Added to the Y offset of both .3ds knee joints: 0.043802 - 0.0175 = 0.026302.
      double cor = -0.0175;

      //tors
      humanZ.Children.Add(GetStartModel());
      ///biodro lewa
      biodroL = new Model3DGroup();
      // In .3ds mode, the offsets are measured positions of each joint in its parent's mesh frame.
      // The right side uses the same numbers with x negated.
      if (model3DS)
        biodroL.Transform = Translate(0.069295, 0.026875999999999997, 0.021571999999999925);
      else
        biodroL.Transform = Translate(srodekBiodro, 0, 0);
      biodroLX = new Model3DGroup();
      biodroLX.Children.Add(GetBiodroModelL());
      biodroL.Children.Add(biodroLX);
      ///kolano lewa
      kolanoL = new Model3DGroup();
      // The knee offset is relative to the hip, because kolanoL becomes a child of biodroLX below;
      // hip rotation then swings the whole shin.
      if (model3DS)
        kolanoL.Transform = Translate(0.044080, 0.043802 + cor, -0.404321);
      else
        kolanoL.Transform = Translate(0, 0, -biodroKolano);
      biodroLX.Children.Add(kolanoL);
      kolanoLX = new Model3DGroup();
      kolanoLX.Children.Add(GetKolanoModelL());
      kolanoL.Children.Add(kolanoLX);
      // Each leg subtree is built fully before being attached to humanZ. The order of children in
      // a group does not change the rendered pose.
      humanZ.Children.Add(biodroL);
      ///biodro prawa
      biodroP = new Model3DGroup();
      if (model3DS)
        biodroP.Transform = Translate(-0.069295, 0.026875999999999997, 0.021571999999999925);
      else
        biodroP.Transform = Translate(-srodekBiodro, 0, 0);
      biodroPX = new Model3DGroup();
      biodroPX.Children.Add(GetBiodroModelP());
      biodroP.Children.Add(biodroPX);
      ///kolano prawa
      kolanoP = new Model3DGroup();
      if (model3DS)
        kolanoP.Transform = Translate(-0.044080, 0.043802 + cor, -0.404321);
      else
        kolanoP.Transform = Translate(0, 0, -biodroKolano);
      biodroPX.Children.Add(kolanoP);
      kolanoPX = new Model3DGroup();
      kolanoPX.Children.Add(GetKolanoModelP());
      kolanoP.Children.Add(kolanoPX);
      humanZ.Children.Add(biodroP);

      ///szyja
      tors = new Model3DGroup();
      // Procedural mode leaves the torso group untransformed, so the chest is rooted at the hip
      // origin and its mesh reaches up to shoulder height itself.
      if (model3DS)
        tors.Transform = Translate(0, -0.006547, 0.222081);
      torsX = new Model3DGroup();
      tors.Children.Add(torsX);
      torsY = new Model3DGroup();
      torsX.Children.Add(torsY);
      torsZ = new Model3DGroup();
      torsZ.Children.Add(GetTorsModel());
      torsY.Children.Add(torsZ);
      humanZ.Children.Add(tors);
      ///ramie lewa
      ramieL = new Model3DGroup();
      // Shoulders hang under torsZ, not humanZ, so back rotation carries the arms. In procedural
      // mode, the shoulder sits at x = 0.30, z = 0.46.
      if (model3DS)
        ramieL.Transform = Translate(0.182339, 0.095321, 0.285960);
      else
        ramieL.Transform = Translate(srodekRamie, 0, biodroRamie);
      ramieLX = new Model3DGroup();
      ramieL.Children.Add(ramieLX);
      ramieLY = new Model3DGroup();
      ramieLX.Children.Add(ramieLY);
      ramieLZ = new Model3DGroup();
      ramieLZ.Children.Add(GetRamieModelL());
      ramieLY.Children.Add(ramieLZ);
      ///przedRamie lewa
      przedRamieL = new Model3DGroup();
      if (model3DS)
        przedRamieL.Transform = Translate(0.033189, -0.002628, -0.272789);
      else
        przedRamieL.Transform = Translate(0, 0, -ramieLokiec);
      przedRamieLX = new Model3DGroup();
      przedRamieL.Children.Add(przedRamieLX);
      przedRamieLY = new Model3DGroup();
      przedRamieLX.Children.Add(przedRamieLY);
      przedRamieLZ = new Model3DGroup();
      przedRamieLZ.Children.Add(GetPrzedRamieModelL());
      przedRamieLY.Children.Add(przedRamieLZ);
      // The elbow is attached to ramieLZ, the innermost shoulder group, so all three shoulder
      // rotations act on it.
      ramieLZ.Children.Add(przedRamieL);
      ///dlon lewa
      dlonL = new Model3DGroup();
      if (model3DS)
        dlonL.Transform = Translate(0.010432, -0.002601, -0.225436);
      else
        dlonL.Transform = Translate(0, 0, -lokiecNadgarstek);
      dlonLX = new Model3DGroup();
      dlonL.Children.Add(dlonLX);
      dlonLY = new Model3DGroup();
      dlonLX.Children.Add(dlonLY);
      dlonLZ = new Model3DGroup();
      dlonLZ.Children.Add(GetDlonModelL());
      dlonLY.Children.Add(dlonLZ);
      przedRamieLZ.Children.Add(dlonL);
      // The left arm is attached only after its elbow and wrist are nested. Callers see no partial
      // tree, because BuildHuman returns before GetHuman hands out human.
      torsZ.Children.Add(ramieL);
      ///ramie prawa
      ramieP = new Model3DGroup();
      if (model3DS)
        ramieP.Transform = Translate(-0.182339, 0.095321, 0.285960);
      else
        ramieP.Transform = Translate(-srodekRamie, 0, biodroRamie);
      ramiePX = new Model3DGroup();
      ramieP.Children.Add(ramiePX);
      ramiePY = new Model3DGroup();
      ramiePX.Children.Add(ramiePY);
      ramiePZ = new Model3DGroup();
      ramiePZ.Children.Add(GetRamieModelP());
      ramiePY.Children.Add(ramiePZ);
      ///przedRamie prawa
      przedRamieP = new Model3DGroup();
      if (model3DS)
        przedRamieP.Transform = Translate(-0.033189, -0.002628, -0.272789);
      else
        przedRamieP.Transform = Translate(0, 0, -ramieLokiec);
      przedRamiePX = new Model3DGroup();
      przedRamieP.Children.Add(przedRamiePX);
      przedRamiePY = new Model3DGroup();
      przedRamiePX.Children.Add(przedRamiePY);
      przedRamiePZ = new Model3DGroup();
      przedRamiePZ.Children.Add(GetPrzedRamieModelP());
      przedRamiePY.Children.Add(przedRamiePZ);
      ramiePZ.Children.Add(przedRamieP);
      ///dlon prawa
      dlonP = new Model3DGroup();
      if (model3DS)
        dlonP.Transform = Translate(-0.010432, -0.002601, -0.225436);
      else
        dlonP.Transform = Translate(0, 0, -lokiecNadgarstek);
      dlonPX = new Model3DGroup();
      dlonP.Children.Add(dlonPX);
      dlonPY = new Model3DGroup();
      dlonPX.Children.Add(dlonPY);
      dlonPZ = new Model3DGroup();
      dlonPZ.Children.Add(GetDlonModelP());
      dlonPY.Children.Add(dlonPZ);
      przedRamiePZ.Children.Add(dlonP);
      torsZ.Children.Add(ramieP);
      ///glowa
      glowa = new Model3DGroup();
      // In procedural mode the head joint sits at shoulder height 0.46, so with the 0.37 head the
      // crown reaches 0.83 above the hip origin.
      if (model3DS)
        glowa.Transform = Translate(0, 0.067357, 0.394790);
      else
        glowa.Transform = Translate(0, 0, biodroRamie);
      glowaX = new Model3DGroup();
      glowa.Children.Add(glowaX);
      glowaY = new Model3DGroup();
      glowaX.Children.Add(glowaY);
      glowaZ = new Model3DGroup();
      glowaZ.Children.Add(GetGlowaModel());
      glowaY.Children.Add(glowaZ);
      // The head is the last child of torsZ; after this, every field except fotel is non-null.
      torsZ.Children.Add(glowa);
    }

    #endregion

  }
}
