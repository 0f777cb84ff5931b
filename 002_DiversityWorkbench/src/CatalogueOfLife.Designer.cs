namespace DiversityWorkbench
{
    partial class CatalogueOfLife
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSetCatalogueOfLife = new DiversityWorkbench.DataSetCatalogueOfLife();
            this.database_listTableAdapter = new DiversityWorkbench.DataSetCatalogueOfLifeTableAdapters.database_listTableAdapter();
            this.familiesTableAdapter = new DiversityWorkbench.DataSetCatalogueOfLifeTableAdapters.familiesTableAdapter();
            this.scientific_namesTableAdapter = new DiversityWorkbench.DataSetCatalogueOfLifeTableAdapters.scientific_namesTableAdapter();
            this.sp2000_statusesTableAdapter = new DiversityWorkbench.DataSetCatalogueOfLifeTableAdapters.sp2000_statusesTableAdapter();
            this.common_namesTableAdapter = new DiversityWorkbench.DataSetCatalogueOfLifeTableAdapters.common_namesTableAdapter();
            this.distributionTableAdapter = new DiversityWorkbench.DataSetCatalogueOfLifeTableAdapters.distributionTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetCatalogueOfLife)).BeginInit();
            // 
            // dataSetCatalogueOfLife
            // 
            this.dataSetCatalogueOfLife.DataSetName = "DataSetCatalogueOfLife";
            this.dataSetCatalogueOfLife.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // database_listTableAdapter
            // 
            this.database_listTableAdapter.ClearBeforeFill = true;
            // 
            // familiesTableAdapter
            // 
            this.familiesTableAdapter.ClearBeforeFill = true;
            // 
            // scientific_namesTableAdapter
            // 
            this.scientific_namesTableAdapter.ClearBeforeFill = true;
            // 
            // sp2000_statusesTableAdapter
            // 
            this.sp2000_statusesTableAdapter.ClearBeforeFill = true;
            // 
            // common_namesTableAdapter
            // 
            this.common_namesTableAdapter.ClearBeforeFill = true;
            // 
            // distributionTableAdapter
            // 
            this.distributionTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.dataSetCatalogueOfLife)).EndInit();

        }

        #endregion

        private DataSetCatalogueOfLife dataSetCatalogueOfLife;
        private DataSetCatalogueOfLifeTableAdapters.database_listTableAdapter database_listTableAdapter;
        private DataSetCatalogueOfLifeTableAdapters.familiesTableAdapter familiesTableAdapter;
        private DataSetCatalogueOfLifeTableAdapters.scientific_namesTableAdapter scientific_namesTableAdapter;
        private DataSetCatalogueOfLifeTableAdapters.sp2000_statusesTableAdapter sp2000_statusesTableAdapter;
        private DataSetCatalogueOfLifeTableAdapters.common_namesTableAdapter common_namesTableAdapter;
        private DataSetCatalogueOfLifeTableAdapters.distributionTableAdapter distributionTableAdapter;
    }
}
