namespace GeneXus.Programs {
	using System;
	using System.Runtime.Serialization;
	using GeneXus.Application;
	/// <summary>
	/// One resource of the permission list that the login stores in the session as JSON
	/// (SDT_SEG_RECURSOS, namespace WSModuloSeguridad).
	/// </summary>
	public class SdtSDT_SEG_RECURSOS
	{
		protected string gxTv_SdtSDT_SEG_RECURSOS_Recu_id ;
		public SdtSDT_SEG_RECURSOS( IGxContext context )
		{
			gxTv_SdtSDT_SEG_RECURSOS_Recu_id = "";
		}

		[DataMember( Name = "RECU_ID" , Order = 0 )]
		public string gxTpr_Recu_id
		{
			get {
				return gxTv_SdtSDT_SEG_RECURSOS_Recu_id ;
			}

			set {
				gxTv_SdtSDT_SEG_RECURSOS_Recu_id = value;
			}

		}

	}

}
