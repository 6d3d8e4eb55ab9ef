/*
 * Works out a selling price or a discount factor for a goods record and an optional customer,
 * using settings read from Frame.global_Set, and checks a proposed sale price against limits and
 * cost. Compute_销售价格 loads the records. Compute_售价 then tries, in this order, the 特价 price, the
 * customer's last history price, and the mode named by is_售价方案, and falls back to 零售价 if none of
 * these applies. In the discount path, str_折扣规则 decides between the goods discount and the
 * customer-type discount. Compute_入库价格 chooses an inbound price by type_入库价格输入. The two check
 * methods build an error string that stays empty when the price passes.
 */
using Frame;



namespace Parameters.ShangPin { 
public static class  售价
{






			/// <summary>
			/// Returns the discount factor itself, not a price. A zero on either side counts as no
			/// discount, and the result is 1 when the mode is not "售价方案" or when no discount
			/// applies.
			/// </summary>
			public  static  decimal return_折扣(o_Goods  oGoods,o_Customer oCustomer)
			
			{	
			    string str_折扣规则="" ;decimal num_折扣=0,return_num=0;
				o_CustomerType oCusType=null;

      if(Frame.global_Set.is_售价方案!="售价方案")
      {
        return new decimal(1);
      }

      str_折扣规则=Frame.global_Set.str_折扣规则;
      num_折扣=oGoods.商品折扣;
      return_num=0;
				
	      // The customer-type discount is used only when there is a customer, its type ID is above
	      // 0 and the type lookup returns a record.
	      if(oCustomer!=null)
	      {if(oCustomer.顾客类型ID>0)
         {
				int intCusType=oCustomer.顾客类型ID;
				oCusType=(o_CustomerType)biz_CustomerType.Query_oByID(intCusType.ToString());
				if(oCusType!=null)
				{
				  return_num=oCusType.折扣;
				}
         }}

				
      // Rule "1" prefers the goods discount and rule "2" prefers the customer-type discount. Rule
      // "0" takes the larger of the two. Any other rule value falls through to 1.
      if(str_折扣规则=="1")
      {
        if(num_折扣!=0)
        {
          return num_折扣;
        }
        if(return_num!=0)
        {
          return return_num;
        }
      }
      else if(str_折扣规则=="2")
      {
        if(return_num!=0)
        {
          return return_num;
        }
        if(num_折扣!=0)
        {
          return num_折扣;
        }
      }
      else if(str_折扣规则=="0")
      {
        if(num_折扣!=0 && return_num!=0)
        {
          // For example, goods 0.9 and customer 0.85 gives 0.9.
          return (num_折扣<return_num)?return_num:num_折扣;
        }
        if(num_折扣!=0)
        {
          return num_折扣;
        }
        if(return_num!=0)
        {
          return return_num;
        }
      }

      return new decimal(1);

			}
			
			
			/// <summary>
			/// Returns 0 when the goods record is not found. A customer ID that strToInt turns into
			/// 0 or less is treated as no customer.
			/// </summary>
			public  static  decimal  Compute_销售价格(string sCustomerID,string sGoodsID)
			
			{	
			
			
				o_Goods oGoods  =(o_Goods)biz_Goods.Query_oByID(sGoodsID);

				if(oGoods==null)
				{
					return new decimal(0);
				}
				else
				{
		o_Customer oCustomer  = (Frame.DataType.strToInt(sCustomerID)<=0 )?null:(o_Customer)biz_Customer.Query_oByID(sCustomerID);

		return Compute_售价(Frame.global_Set.is_售价方案,Frame.global_Set.str_折扣规则,oGoods,oCustomer);
				}
				
			}
			
			
			private  static  decimal  Compute_售价(object str_售价方案,object str_折扣规则,object oGoods ,object oCustomer  )
			{
            o_Goods goods=(o_Goods)oGoods;
            o_Customer customer=(o_Customer)oCustomer;
            string str_方案=(string)str_售价方案;
            o_HistoryPrice  olast_his_price=null;

			if(goods.是否特价商品==1)
			{
				return goods.特价;
			}

			// A history price is looked up only when isDefaultPrice_History is set and the
			// customer is not the default customer. If one is found, it is returned as is, with no
			// discount applied.
			if(Frame.global_Set.isDefaultPrice_History)
			{
             if(customer!=null)
             {if(customer.是否默认顾客!=1)
             {
              olast_his_price=(o_HistoryPrice)biz_HistoryPrice.Query_oByCond(" and 顾客ID="+
					customer.顾客ID.ToString()+" and 商品ID="+goods.商品ID.ToString());

                 if(olast_his_price!=null)
                 {
                   return olast_his_price.购买价格;
                 }
             }}
			}

			if(str_方案=="售价方案")
			{
				return Compute_售价_折扣计算(oGoods,oCustomer,str_折扣规则);
			}
			else if (str_方案=="会员价")
			{
                // For "会员价" with no customer, control falls through to 零售价.
                if(customer!=null)
                {
                    return Compute_售价_选定价格(oGoods,customer.选定价格);
                }
			}

			return goods.零售价;
			
			}
			
			/// <summary>
			/// Multiplies 零售价 by the chosen discount and uses the same rule order as return_折扣.
			/// With rule "0", 零售价 100, 商品折扣 0.9 and a type 折扣 of 0.8, the candidates are 90 and 80,
			/// so the result is 90. The customer side counts once the type record is found, even if
			/// its 折扣 is 0.
			/// </summary>
			private  static  decimal  Compute_售价_折扣计算(object oGoods ,object oCustomer , object str_折扣规则  )
			{
				o_Goods goods=(o_Goods)oGoods;
				o_Customer customer=(o_Customer)oCustomer;
				string str_规则=(string)str_折扣规则;
				decimal iNum_calc=0;
                decimal iNum_temp=0;bool isOK=false;bool is_顾客折扣=false;
                int intCusType=0;o_CustomerType  oCusType=null;

				if(goods.商品折扣!=0)
				{
					iNum_calc=goods.零售价*goods.商品折扣;
					isOK=true;
				}

				if(customer!=null)
				{if(customer.顾客类型ID>0)
				{
					intCusType=customer.顾客类型ID;
					oCusType=(o_CustomerType)biz_CustomerType.Query_oByID(intCusType.ToString());
					if(oCusType!=null)
					{
						iNum_temp=goods.零售价*oCusType.折扣;
						is_顾客折扣=true;
					}
				}}

				if(str_规则=="1")
				{
					if(isOK)
					{
						return iNum_calc;
					}
					if(is_顾客折扣)
					{
						return iNum_temp;
					}
				}
				else if(str_规则=="2")
				{
					if(is_顾客折扣)
					{
						return iNum_temp;
					}
					if(isOK)
					{
						return iNum_calc;
					}
				}
				else if(str_规则=="0")
				{
					if(isOK && is_顾客折扣)
					{
						return (iNum_calc<iNum_temp)?iNum_temp:iNum_calc;
					}
					if(isOK)
					{
						return iNum_calc;
					}
					if(is_顾客折扣)
					{
						return iNum_temp;
					}
				}

				return goods.零售价;

			}		


/// <summary>
/// The rule string is the customer's 选定价格. Any unknown value gives 零售价.
/// </summary>
private  static  decimal  Compute_售价_选定价格(object oGoods , object str_选价规则  )
{
    o_Goods goods=(o_Goods)oGoods;
    string str_规则=(string)str_选价规则;

  if(str_规则=="参考售价")
  {
     return goods.参考售价;
 
  }
  else if(str_规则=="参考价2")
  {
     return goods.参考价2;
   
  }
  else if(str_规则=="参考价3")
  {
      return goods.参考价3;
       
  }
  else if(str_规则=="零售价")
  {
       return goods.零售价;
      
  }
  else
  {
      return goods.零售价;
  
  }
  
  
}


/// <summary>
/// Returns 0 for a null goods record, for the "零售价" mode and for any unrecognized mode. The "最新进价"
/// mode takes the value from db_Soldalix_In.
/// </summary>
public  static  decimal  Compute_入库价格(o_Goods oGoods)
{

  if(oGoods==null)
  {
    return new decimal(0);
  }

     if(Frame.global_Set.type_入库价格输入=="零售价")
     {
        return new decimal(0);
     }
      else if(Frame.global_Set.type_入库价格输入=="按默认")
     {
        return oGoods.默认进价;
     }
    else if(Frame.global_Set.type_入库价格输入=="最新进价")
     {

        db_Soldalix_In mydb_Soldalix_In=new db_Soldalix_In();
        return mydb_Soldalix_In.Get_入库价格_最新进价(oGoods.商品ID);
     }
     else
     {
        // The message box is shown before 0 is returned, so the caller still gets a price.
        System.Windows.Forms.MessageBox.Show("入库价格输入类型不在可选范围;请检查在售价设置界面设置;");
        return new decimal(0);
     }



}





/// <summary>
/// Returns at the first failed check, so the string holds at most one message. Gifts skip every
/// check. The 最低限价 check has no permission override, and Is_不计算库存 skips the cost check. For
/// example, 卖价 8 against 普通限价 10 without the permission reports only the limit message, even if 8
/// is also below 进价.
/// </summary>
public static string check_商品低价销售检查_固定结论(decimal d_进价,
                                                     decimal d_卖价,
                                                     decimal d_普通限价,
                                                     decimal d_最低限价,
                                                     bool is_赠品,
                                                     string name_商品及规格,
                                                     bool Is_不计算库存,
                                                     bool _IsHave_低于普通限价销售权,
                                                     bool _IsHave_低于进价销售权)
{
 string str_error="";

  if(is_赠品)
  {
      return str_error;
  }

  if(d_卖价<d_普通限价 && !_IsHave_低于普通限价销售权)
  {

      str_error=str_error+name_商品及规格+" (低于普通限价销售); ";
      return str_error;
  }

  if(d_卖价<d_最低限价)
  {

      str_error=str_error+name_商品及规格+" (低于最低限价); ";
      return str_error;
  }

  if(Is_不计算库存)
  {
      return str_error;
  }

  if(d_卖价<d_进价 && !_IsHave_低于进价销售权)
  {

      str_error=str_error+name_商品及规格+" (低于进价售商品); ";

  }

 return str_error;

}

/// <summary>
/// Works like the fixed check but takes no permission flags. It reports only the 普通限价 and 进价 cases,
/// in that order, with the same gift and Is_不计算库存 exits.
/// </summary>
public static string check_商品低价销售检查_可选结论(decimal d_进价,decimal d_卖价,decimal d_普通限价,
			                                                     decimal d_最低限价,
			                                                     bool is_赠品,
			                                                     string name_商品及规格,
			                                                     bool Is_不计算库存)
{
    

 string str_error="";

  if(is_赠品)
  {
      return str_error;
  }

  if(d_卖价<d_普通限价)
  {

      str_error=str_error+name_商品及规格+" (低于普通限价销售); ";
      return str_error;
  }

  if(Is_不计算库存)
  {
      return str_error;
  }

  if(d_卖价<d_进价)
  {

      str_error=str_error+name_商品及规格+" (低于进价售商品); ";
  }


 return str_error;
}

   }
}
